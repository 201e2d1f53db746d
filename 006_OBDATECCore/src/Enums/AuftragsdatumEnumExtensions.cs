/*
 * Resolves which order date a configuration selects, either as the output type for order export or
 * as the name of the database field that holds that date. Unknown selections are logged as
 * warnings. The export mapping then falls back to Standard and the field mapping to the
 * Annahmedatum field.
 */
using OBDATEC.Core;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Extensionklasse für Auftragsdatum für Export.
    /// </summary>
    public static class AuftragsdatumEnumExtensions
    {
        /// <summary>
        /// Liefert für die Definition die zugehörige Ausgabe-Typ.
        /// </summary>
        /// <param name="definitionAuftragsdatum">Auftragsdatum Definition.</param>
        /// <returns>Ausgabe-Typ Enum.</returns>
        public static AuftragExportAusgabeTypEnum GetAuftragExportAusgabeTyp(this AuftragsdatumEnum definitionAuftragsdatum)
        {
            var auftragExportAusgabeTyp = AuftragExportAusgabeTypEnum.Standard;
            // Rechnungsdatum maps to BelegDatum. Both stamping-based selections have no export
            // type of their own and keep Standard without a warning; only values outside every
            // case are logged.
            switch (definitionAuftragsdatum)
            {
                case AuftragsdatumEnum.Annahmedatum:
                    auftragExportAusgabeTyp = AuftragExportAusgabeTypEnum.AnnahmeDatum;
                    break;
                case AuftragsdatumEnum.Fertigdatum:
                    auftragExportAusgabeTyp = AuftragExportAusgabeTypEnum.FertigDatum;
                    break;
                case AuftragsdatumEnum.Lieferdatum:
                    auftragExportAusgabeTyp = AuftragExportAusgabeTypEnum.LieferDatum;
                    break;
                case AuftragsdatumEnum.Rechnungsdatum:
                    auftragExportAusgabeTyp = AuftragExportAusgabeTypEnum.BelegDatum;
                    break;
                case AuftragsdatumEnum.ErsteStempelung:
                    break;
                case AuftragsdatumEnum.LetzteStempelung:
                    break;
                default:
                    WBProtocol.Log(ProtocolLevel.Warning, () => string.Format("unbekannte Definition Auftragsdatum {0}", definitionAuftragsdatum));
                    break;
            }
            return auftragExportAusgabeTyp;
        }

        /// <summary>
        /// Liefert das Datenbankfeld gemäß Definition Auftragsdatum
        /// </summary>
        /// <param name="definitionAuftragsdatum">Definition Auftragsdatum</param>
        /// <returns>Datumsfeld</returns>
        public static string GetDatumsfeld(this AuftragsdatumEnum definitionAuftragsdatum)
        {
            string datumsfeld;
            // The returned strings are field names whose spelling differs from the enum members in
            // places, e.g. "FertigDatum" with a capital D. They therefore cannot be derived from
            // the member names with ToString.
            switch (definitionAuftragsdatum)
            {
                case AuftragsdatumEnum.Annahmedatum:
                    datumsfeld = "Annahmedatum";
                    break;
                case AuftragsdatumEnum.Fertigdatum:
                    datumsfeld = "FertigDatum";
                    break;
                case AuftragsdatumEnum.Lieferdatum:
                    datumsfeld = "Lieferdatum";
                    break;
                case AuftragsdatumEnum.Rechnungsdatum:
                    datumsfeld = "Rechnungsdatum";
                    break;
                case AuftragsdatumEnum.ErsteStempelung:
                    datumsfeld = "ErsteStempelung";
                    break;
                case AuftragsdatumEnum.LetzteStempelung:
                    datumsfeld = "LetzteStempelung";
                    break;
                // An unknown value still yields a usable field: after the warning it falls back to
                // "Annahmedatum", the same field that the Annahmedatum selection returns.
                default:
                    WBProtocol.Log(ProtocolLevel.Warning, () => string.Format("Unbekannte Definition Auftragsdatum {0}", definitionAuftragsdatum));
                    datumsfeld = "Annahmedatum";
                    break;
            }
            return datumsfeld;
        }
    }
}
