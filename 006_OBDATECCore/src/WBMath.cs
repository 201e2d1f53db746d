using System;

namespace OBDATEC.Core
{
    /// <summary>
    /// Rechenhilfen.
    /// </summary>
    public static class WBMath
    {
        /// <summary>
        /// Kaufmännisch runden: eine 5 an der ersten wegfallenden Stelle rundet vom Nullpunkt weg
        /// (2,345 auf 2 Stellen ergibt 2,35), anders als Math.Round, das zur geraden Ziffer rundet.
        /// </summary>
        public static decimal Round(decimal wert, int nachkommastellen)
        {
            return Math.Round(wert, nachkommastellen, MidpointRounding.AwayFromZero);
        }
    }
}
