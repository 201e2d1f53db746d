/*
 * Contract for any object whose enabled state can be read and set.
 */
namespace OBDATEC.Core.Interfaces;

public interface IWBEnabled
{
    bool Enabled { get; set; }
}
