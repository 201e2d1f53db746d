/*
 * Exposes a settable manufacturer value as a short rather than a FabrikatEnum.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IIsamFabKz {
        short Fabrikat { get; set; }
    }
}
