using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Arbeitsverzeichnisse für wichtige Programmfunktionen
    /// </summary>
    public enum ArbeitsverzeichnisEnum
    {
        /// <summary>
        /// Interne Ablage, z.B. Sonderlogfiles.
        /// </summary>
        Ablage = 10,
        /// <summary>
        /// Interne Ablage, speziell für Dokumente z.B. eigene Berichte.
        /// </summary>
        AblageDokumente = 11,
        /// <summary>
        /// Interne Ablage, speziell für vorhandene Rechnungen als PDF.
        /// </summary>
        AblageRechnung = 12,
        /// <summary>
        /// Haupt-Exportverzeichnis
        /// </summary>
        Export = 20,
        /// <summary>
        /// Haupt-Importverzeichnis
        /// </summary>
        Schnittstellen = 30,
        /// <summary>
        /// Export nach DAT
        /// </summary>
        [Schnittstelle(SchnittstelleEnum.DAT)]
        SchnittstellenDAT = 31,
        /// <summary>
        /// Export nach Schwacke
        /// </summary>
        [Schnittstelle(SchnittstelleEnum.Schwacke)]
        SchnittstellenSchwacke = 32,
        /// <summary>
        /// Export nach CPL
        /// </summary>
        [Schnittstelle(SchnittstelleEnum.CPL)]
        SchnittstellenCPL = 33,
        /// <summary>
        /// Export im eigenen Schnittstellenformat
        /// </summary>
        [Schnittstelle(SchnittstelleEnum.WB)]
        SchnittstellenWB = 99,
        /// <summary>
        /// Programmverzeichnis für temporäre Dateien
        /// </summary>
        Temp = 100,
        /// <summary>
        /// Programmverzeichnis für Berichte (neuer Programmteil tblReport)
        /// </summary>
        Reports = 110,
        /// <summary>
        /// Programmverzeichnis für das Handbuch
        /// </summary>
        Handbuch = 200
    }
}
