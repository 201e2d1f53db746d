/*
 * Extends IWb3000IndexBase with a short IsamFabrikatNummer.
 */
namespace OBDATEC.Core.Interfaces;

public interface IWb3000FabrikatIndexBase : IWb3000IndexBase
{
    short IsamFabrikatNummer { get; set; }
}
