using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Verschiedene Werkstattbelege und Archivarten, s. auch Tabelle Documenttype.
    /// </summary>
    public enum BelegartEnum
    {
        /// <summary>
        /// Unbekannt.
        /// </summary>
        [LocalizedDescription("BelegartUnbekannt")]
        [NonUIProperty]
        Unbekannt = -1,
        /// <summary>
        /// Rechnung.
        /// </summary>
        [LocalizedDescription("BelegartRechnung")]
        Rechnung = 0,
        /// <summary>
        /// Gutschrift.
        /// </summary>
        [LocalizedDescription("BelegartGutschrift")]
        Gutschrift = 1,
        /// <summary>
        /// Lieferschein.
        /// </summary>
        [LocalizedDescription("BelegartLieferschein")]
        Lieferschein = 2,
        /// <summary>
        /// Auftrag.
        /// </summary>
        [LocalizedDescription("BelegartAuftrag")]
        Auftrag = 3,
        /// <summary>
        /// Auftragsbestätigung.
        /// </summary>
        [LocalizedDescription("BelegartAuftragsbestaetigung")]
        Auftragsbestaetigung = 4,
        /// <summary>
        /// Auftragskarte.
        /// </summary>
        [LocalizedDescription("BelegartAuftragskarte")]
        Auftragskarte = 5,
        /// <summary>
        /// Bon.
        /// </summary>
        [LocalizedDescription("BelegartBon")]
        Bon = 6,
        /// <summary>
        /// Fahrzeugrechnung.
        /// </summary>
        [LocalizedDescription("BelegartFahrzeugrechnung")]
        Fahrzeugrechnung = 7,
        /// <summary>
        /// Fahrzeuggutschrift.
        /// </summary>
        [LocalizedDescription("BelegartFahrzeuggutschrift")]
        Fahrzeuggutschrift = 8,
        /// <summary>
        /// Kostenvoranschlag.
        /// </summary>
        [LocalizedDescription("BelegartKostenvoranschlag")]
        Kostenvoranschlag = 9
    }
}
