using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// In Analysen angewandte Aggregierungsfunktionen.
    /// </summary>
    public enum AggregierungFunktionEnum
    {
        /// <summary>
        /// Anzahl Elemente
        /// </summary>
        [LocalizedDescription("AggregierungFunktionAnzahl")]
        Anzahl,
        /// <summary>
        /// Summe Elemente
        /// </summary>
        [LocalizedDescription("AggregierungFunktionSumme")]
        Summe,
        /// <summary>
        /// Minimum Elemente
        /// </summary>
        [LocalizedDescription("AggregierungFunktionMinimum")]
        Minimum,
        /// <summary>
        /// Maximum Elemente
        /// </summary>
        [LocalizedDescription("AggregierungFunktionMaximum")]
        Maximum,
        /// <summary>
        /// Durchschnitt
        /// </summary>
        [LocalizedDescription("AggregierungFunktionDurchschnitt")]
        Durchschnitt
    }
}
