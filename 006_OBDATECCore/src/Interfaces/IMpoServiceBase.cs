namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// File-based service: requests and responses are exchanged as files in Verzeichnis for company
    /// Firma.
    /// </summary>
    public interface IMpoServiceBase : IWBServiceBase {
        /// <summary>
        /// Verzeichnis für Dateien
        /// </summary>
        string Verzeichnis { get; set; }

        /// <summary>
        /// Request-Datei
        /// </summary>
        string RequestDatei { get; set; }

        /// <summary>
        /// Firmanr
        /// </summary>
        int Firma { get; set; }

        /// <summary>
        /// Response-Datei
        /// </summary>
        string ResponseDatei { get; set; }
    }
}
