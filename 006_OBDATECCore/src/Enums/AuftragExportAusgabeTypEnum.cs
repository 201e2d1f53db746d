using System;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Gibt an, welche zusätzliche Informationen/Daten mit in einer Auftragsexport enthalten sein müssen/können (Für XML-Datei)
    /// </summary>
    [Flags]
    public enum AuftragExportAusgabeTypEnum
    {
        /// <summary>
        /// Standard
        /// </summary>
        Standard = 0,
        /// <summary>
        /// Annahme-Datum wird exportiert
        /// </summary>
        AnnahmeDatum = 1,

        /// <summary>
        /// Beleg-Datum wird exportiert
        /// </summary>
        BelegDatum = 2,

        /// <summary>
        /// Änderungs-Datum wird exportiert
        /// </summary>
        AenderungDatum = 4,

        /// <summary>
        /// Fertig-Datum wird exportiert
        /// </summary>
        FertigDatum = 8,

        /// <summary>
        /// Liefer-Datum wird exportiert
        /// </summary>
        LieferDatum = 16
    }
}
