using System.Drawing;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für das Bereitstellen von Icons
    /// </summary>
    public interface IGetIcon {
        /// <summary>
        /// Icon shown for this item in the interface.
        /// </summary>
        Icon GetIcon();
    }
}
