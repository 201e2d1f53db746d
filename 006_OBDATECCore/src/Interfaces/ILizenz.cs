using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für Lizenzpakete.
    /// </summary>
    public interface ILizenz {
        /// <summary>
        /// One licence package with its user count and expiry date.
        /// </summary>
        LizenzEnum LizenzId { get; set; }
        /// <summary>
        /// Anzahl der parallen Lizenzen für Benutzer
        /// </summary>
        int Anzahl { get; set; }
        /// <summary>
        /// After this date the package is no longer granted.
        /// </summary>
        DateTime Lizenzablauf { get; set; }
    }
}
