namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// One vehicle order line from an import file.
    /// </summary>
    public interface IImportFahrzeugauftrag {
        /// <summary>
        /// Lfd. Nummer innerhalb des Import-Datensatzes
        /// </summary>
        int LfdNummer { get; set; }
        /// <summary>
        /// Auftragsnummer kann auch Buchstaben und Sonderzeichen enthalten
        /// </summary>
        string AuftragsnummerText { get; set; }
        /// <summary>
        /// Numeric form, used only when AuftragsnummerText is purely numeric.
        /// </summary>
        long Auftragsnummer { get; set; }
        /// <summary>
        /// Running number that separates entries sharing the same order number.
        /// </summary>
        long AuftragLaufendeNummer { get; set; }
        /// <summary>
        /// zusätzliche Typklasse des Kunden (optional)
        /// </summary>
        string Typklasse { get; set; }
        /// <summary>
        /// Fahrgestellnummer (optional)
        /// </summary>
        string Fahrgestellnummer { get; set; }
    }
}
