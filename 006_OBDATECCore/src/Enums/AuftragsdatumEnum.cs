using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Verschiedene Datumsangaben von Aufträgen, die in Analysen bzw. Werkstattdurchgängen verwendet werden können
    /// </summary>
    public enum AuftragsdatumEnum
    {
        /// <summary>
        /// Annahmedatum
        /// </summary>
        [LocalizedDescription("AuftragsdatumAnnahmedatum")]
        Annahmedatum = 0,
        /// <summary>
        /// Fertigdatum
        /// </summary>
        [LocalizedDescription("AuftragsdatumFertigdatum")]
        [NonUIProperty]
        Fertigdatum = 1,
        /// <summary>
        /// Lieferdatum
        /// </summary>
        [LocalizedDescription("AuftragsdatumLieferdatum")]
        [NonUIProperty]
        Lieferdatum = 2,
        /// <summary>
        /// Rechnungsdatum
        /// </summary>
        [LocalizedDescription("AuftragsdatumRechnungsdatum")]
        Rechnungsdatum = 3,
        /// <summary>
        /// Erste Stempelung
        /// </summary>
        [LocalizedDescription("AuftragsdatumErsteStempelung")]
        ErsteStempelung = 4,
        /// <summary>
        /// Letzte Stempelung
        /// </summary>
        [LocalizedDescription("AuftragsdatumLetzteStempelung")]
        LetzteStempelung = 5
    }
}
