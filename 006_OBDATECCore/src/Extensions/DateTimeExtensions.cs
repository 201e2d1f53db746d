using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace OBDATEC.Core.Extensions
{
    /// <summary>
    /// Erweiterung <see cref="DateTime"/>
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Gleicher Tag, die Uhrzeit zählt nicht.
        /// </summary>
        public static bool DateEquals(this DateTime value, DateTime other)
        {
            return value.Date == other.Date;
        }

        /// <summary>
        /// Als kurzes Datum, falls der Zeitanteil 0 ist, sonst als kurzes Datum mit Zeit (HH:mm
        /// oder HH:mm:ss).
        /// </summary>
        public static string ToShortDateOptionalTime(this DateTime value, bool withSecond)
        {
            if (value.TimeOfDay == TimeSpan.Zero)
            {
                return value.ToShortDateString();
            }

            return value.ToShortDateString() + " " + value.ToString(withSecond ? "HH:mm:ss" : "HH:mm", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Kurzes Datum der aktuellen Kultur, Tag und Monat immer zweistellig (z.B. "05/03/2024"
        /// statt "5/3/2024").
        /// </summary>
        public static string ToShortDateStringLeadingZero(this DateTime value)
        {
            var pattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            pattern = Regex.Replace(pattern, "(?<!d)d(?!d)", "dd");
            pattern = Regex.Replace(pattern, "(?<!M)M(?!M)", "MM");

            return value.ToString(pattern, CultureInfo.CurrentCulture);
        }
    }
}
