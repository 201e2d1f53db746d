namespace OBDATEC.Core.Extensions
{
    using System;

    /// <summary>
    /// Erweiterung <see cref="int"/>
    /// </summary>
    public static class IntExtensions
    {
        /// <summary>
        /// Wandelt HHMM Zahlenwert in TimeSpan um
        /// </summary>
        /// <param name="zahl">HHMM Zahlenwert, z.B. 1230 für 12:30</param>
        /// <param name="industriezeit">Bei Industriezeit sind die beiden letzten Stellen Hundertstel Stunden (1250 ist 12,5 Stunden = 12:30)</param>
        /// <returns>TimeSpan</returns>
        public static TimeSpan HhmmToTimeSpan(this int zahl, bool industriezeit = false)
        {
            int stunden = zahl / 100;
            int rest = zahl % 100;

            return industriezeit
                ? TimeSpan.FromMinutes((stunden * 60) + (rest * 60 / 100.0))
                : new TimeSpan(stunden, rest, 0);
        }

        /// <summary>
        /// Ergänzt eine zweistellige Jahreszahl um das Jahrhundert: das späteste Jahr, das
        /// höchstens <paramref name="maximalerOffset"/> Jahre in der Zukunft und mindestens
        /// <paramref name="minimalesAlter"/> Jahre in der Vergangenheit liegt. Vierstellige Jahre
        /// bleiben unverändert.
        /// </summary>
        /// <param name="jahr">zweistellige Jahreszahl</param>
        /// <param name="maximalerOffset">Maximaler Offset (in Jahren)</param>
        /// <param name="minimalesAlter">Minimales Alter (in Jahren, 0 = keines)</param>
        public static int GetJahr(this int jahr, int maximalerOffset, int minimalesAlter)
        {
            if (jahr < 0 || jahr >= 100)
            {
                return jahr;
            }

            int grenze = DateTimeProvider.Today().Year + (minimalesAlter > 0 ? Math.Min(maximalerOffset, -minimalesAlter) : maximalerOffset);
            int result = (grenze / 100 * 100) + jahr;

            return result > grenze ? result - 100 : result;
        }

        /// <summary>
        /// Gibt es dieses Datum (Jahr 1 bis 9999, Monat 1 bis 12, Tag im Monat)?
        /// </summary>
        public static bool IsValidDate(this int jahr, int monat, int tag)
        {
            return jahr >= 1 && jahr <= 9999 &&
                   monat >= 1 && monat <= 12 &&
                   tag >= 1 && tag <= DateTime.DaysInMonth(jahr, monat);
        }
    }
}
