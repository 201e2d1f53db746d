namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für das Auslesen von Aufträge ohne Rechnungsdatum
    /// </summary>
    public interface IGetAuftraegeOhneRechnungsdatum {
        /// <summary>
        /// true restricts the selection to orders without an invoice date.
        /// </summary>
        bool OhneRechnungdatum { get; }
    }
}
