namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Zeitpunkt der Ausgabe für Zeiterfassung
    /// </summary>
    public enum AusgabeZeitpunktEnum
    {
        /// <summary>
        /// Noch nicht ermittelt.
        /// </summary>
        Unbekannt = -1,
        /// <summary>
        /// Heute
        /// </summary>
        Tag = 0,
        /// <summary>
        /// Aktuelle Kalenderwoche
        /// </summary>
        Woche = 1,
        /// <summary>
        /// Aktueller Kalendermonat
        /// </summary>
        Monat = 2,
        /// <summary>
        /// Kalenderjahr
        /// </summary>
        Jahr = 9
    }
}
