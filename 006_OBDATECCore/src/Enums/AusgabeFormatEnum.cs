using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Formatvarianten in Analyse Zeiterfassung Stempelungen
    /// </summary>
    public enum AusgabeFormatEnum
    {
        /// <summary>
        /// Standardansicht und -Export
        /// </summary>
        [Description("")]
        Standard = 0,

        /// <summary>
        /// Variante RTI - Zeiterfassungs-Startereintrag
        /// </summary>
        [Description("SAR")]
        JalberexSar,

        /// <summary>
        /// Variante RTI - Zeiterfassungs-Plus/Minus-Zeit und Stempelungen-Liste
        /// </summary>
        [Description("PLR")]
        JalberexPlr,

        /// <summary>
        /// Variante möglichst kurze Darstellung der Zeiterfassungsaktivitäten, Anwendung in Zeiterfassung
        /// </summary>
        [Description("K")]
        ZeiterfassungKurzformat
    }
}
