namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Ausgabentyp für Aufträge holen (Datenserviceschicht)
    /// </summary>
    public enum AuftragHolenAusgabeTypEnum
    {
        /// <summary>
        /// Standard, keine Anpassung - keine Daten
        /// </summary>
        Standard = 0,
        /// <summary>
        /// Alle Rechnungsempfänger sind vorhanden.
        /// </summary>
        AlleRechnungsempfaenger = 1
    }
}
