/*
 * Maps each working-directory kind to a fixed relative folder path and, when a root is given,
 * joins it onto that root through WBPath.Combine. Nested kinds use backslash-separated subpaths
 * such as Schnittstellen\DAT, so they follow Windows path conventions.
 */
using OBDATEC.Core;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Extensionklasse für Arbeitsverzeichnisse
    /// </summary>
    public static class ArbeitsverzeichnisEnumExtensions
    {
        /// <summary>
        /// Liefert das zum Enum-Wert gehörende Verzeichnis.
        /// </summary>
        /// <param name="verzeichnis">Verzeichnistyp.</param>
        /// <returns>Verzeichnis.</returns>
        public static string GetVerzeichnis(this ArbeitsverzeichnisEnum verzeichnis, string rootverzeichnis = "")
        {
            string verzeichnisName;

            switch (verzeichnis)
            {
                case ArbeitsverzeichnisEnum.Ablage:
                    verzeichnisName = "Ablage";
                    break;
                case ArbeitsverzeichnisEnum.AblageDokumente:
                    verzeichnisName = "Ablage\\Dokumente";
                    break;
                case ArbeitsverzeichnisEnum.AblageRechnung:
                    verzeichnisName = "Ablage\\Rechnungen";
                    break;
                case ArbeitsverzeichnisEnum.Export:
                    verzeichnisName = "Export";
                    break;
                case ArbeitsverzeichnisEnum.Schnittstellen:
                    verzeichnisName = "Schnittstellen";
                    break;
                case ArbeitsverzeichnisEnum.SchnittstellenDAT:
                    verzeichnisName = "Schnittstellen\\DAT";
                    break;
                case ArbeitsverzeichnisEnum.SchnittstellenSchwacke:
                    verzeichnisName = "Schnittstellen\\SWA";
                    break;
                case ArbeitsverzeichnisEnum.SchnittstellenCPL:
                    verzeichnisName = "Schnittstellen\\CPL";
                    break;
                case ArbeitsverzeichnisEnum.SchnittstellenWB:
                    verzeichnisName = "Schnittstellen\\OBDATEC";
                    break;
                case ArbeitsverzeichnisEnum.Temp:
                    verzeichnisName = "Temp";
                    break;
                case ArbeitsverzeichnisEnum.Reports:
                    verzeichnisName = "Reports";
                    break;
                case ArbeitsverzeichnisEnum.Handbuch:
                    verzeichnisName = "Handbuch";
                    break;
                // Any kind without a case gets an empty name, and that also suppresses the root
                // join below. The result is then empty rather than the bare root directory.
                default:
                    verzeichnisName = string.Empty;
                    break;
            }

            // Both parts must be non-empty. With the default empty root the relative path is
            // returned as is, e.g. AblageRechnung gives Ablage\Rechnungen. A supplied root is
            // combined with it instead.
            if (!string.IsNullOrEmpty(rootverzeichnis) && !string.IsNullOrEmpty(verzeichnisName))
            {
                verzeichnisName = WBPath.Combine(rootverzeichnis, verzeichnisName);
            }

            return verzeichnisName;
        }
    }
}
