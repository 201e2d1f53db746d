namespace OBDATEC.Core.Extensions
{
    using System;

    /// <summary>
    /// Erweiterung <see cref="short"/>
    /// </summary>
    public static class ShortExtensions
    {
        /// <summary>
        /// Liefert ein Datum aus einem short Wert
        /// </summary>
        /// <param name="value">Short Wert</param>
        /// <param name="maximalerOffset">Maximaler Offset (in Jahren)</param>
        /// <param name="minimalesAlter">Minimales Alter ab erstem des Monats (in Jahren)</param>
        /// <param name="defaultValue">Standardwert</param>
        /// <returns>Datum</returns>
        public static DateTime FromYyMm(
            this short value,
            int maximalerOffset,
            int minimalesAlter = 0,
            DateTime defaultValue = default)
        {
            // Zero, negative or out-of-range values all yield defaultValue.
            DateTime result = defaultValue;

            if (value > 0)
            {
                // In YYMM the last two digits are the month, e.g. 2407 gives month 7 and year 24.
                int monat = value % 100;
                int jahr = WBConvert.ToInt<int>(value / 100 % 100, null, 0);

                // The two-digit year is widened to a full year using maximalerOffset and
                // minimalesAlter.
                int datumJahr = jahr.GetJahr(maximalerOffset, minimalesAlter);

                // A month outside 1..12 fails the check and returns defaultValue instead of
                // throwing.
                result = datumJahr.IsValidDate(monat, 1) ? new DateTime(year: datumJahr, month: monat, day: 1) : defaultValue;
            }

            return result;
        }

        /// <summary>
        /// Liefert ein Datum aus einem short Wert
        /// </summary>
        /// <param name="value">Short Wert</param>
        /// <param name="maximalerOffset">Maximaler Offset (in Jahren)</param>
        /// <param name="minimalesAlter">Minimales Alter ab erstem des Monats (in Jahren)</param>
        /// <param name="defaultValue">Standardwert</param>
        /// <returns>Datum</returns>
        public static DateTime FromMmYy(
            this short value,
            int maximalerOffset,
            int minimalesAlter = 0,
            DateTime defaultValue = default)
        {
            DateTime result = defaultValue;

            if (value > 0)
            {
                // In MMYY the last two digits are the year, e.g. 724 gives year 24 and month 7; a
                // leading zero month is lost in a short, so 0724 is stored as 724.
                int jahr = WBConvert.ToInt<int>(value % 100, null, 0).GetJahr(maximalerOffset, minimalesAlter);
                // The month is taken from the upper digits.
                int monat = value / 100 % 100;

                result = jahr.IsValidDate(monat, 1) ? new DateTime(year: jahr, month: monat, day: 1) : defaultValue;
            }

            return result;
        }

        /// <summary>
        /// Wandelt HHMM Zahlenwert in TimeSpan um
        /// </summary>
        /// <param name="zahl">HHMM Zahlenwert</param>
        /// <param name="industriezeit">Bei Industriezeit die Stunden von 0-23 Uhr "zusammenziehen"?</param>
        /// <returns>TimeSpan</returns>
        public static TimeSpan HhmmToTimeSpan(this short zahl, bool industriezeit = false)
        {
            return IntExtensions.HhmmToTimeSpan(zahl, industriezeit);
        }
    }
}
