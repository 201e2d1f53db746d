using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für das Bereitstellen des Fabrikats
    /// </summary>
    public interface IGetFabrikatClientPanel : IWBClientContainer, IWBClientContainerDatenzugriff {
        /// <summary>
        /// Manufacturer that decides which data the panel uses.
        /// </summary>
        FabrikatEnum Fabrikat { get; }
    }
}
