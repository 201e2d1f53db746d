using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Umfang der Ausgabe, z.B. alle Stempelungen oder nur ein bestimmter Ausschnitt
    /// </summary>
    public enum AusgabeumfangEnum
    {
        /// <summary>
        /// Nicht entschieden
        /// </summary>
        [NonUIProperty]
        [LocalizedDescription("AusgabeumfangUnbekannt")]
        Unbekannt = 0,
        /// <summary>
        /// Nur korrekt befüllte Stempelungen
        /// </summary>
        [LocalizedDescription("AusgabeumfangNurKorrekt")]
        NurKorrekt = 1,
        /// <summary>
        /// Korrekt und unplausible Zeitstempelungen
        /// </summary>
        [LocalizedDescription("AusgabeumfangKorrektUndUnplausibel")]
        KorrektUndUnplausibel = 2,
        /// <summary>
        /// Nur unplausible Stempelungen
        /// </summary>
        [NonUIProperty]
        [LocalizedDescription("AusgabeumfangNurUnplausibel")]
        NurUnplausibel = 3
    }
}
