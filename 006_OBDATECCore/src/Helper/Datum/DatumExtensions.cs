using System;
using System.Globalization;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Helper.Datum
{
    /// <summary>
    /// Tages-, Wochen-, Monats- und Quartalsgrenzen eines Datums.
    /// </summary>
    public static class DatumExtensions
    {
        /// <summary>
        /// Beginn des Tages (00:00:00).
        /// </summary>
        public static DateTime StartOfDay(this DateTime value)
        {
            return value.Date;
        }

        /// <summary>
        /// Ende des Tages in der angegebenen Genauigkeit: Exact ist der letzte Tick vor Mitternacht,
        /// Milliseconds 23:59:59.999, Seconds 23:59:59, Minutes 23:59:00, Hours 23:00:00, Day der
        /// Tag selbst (00:00:00); TimeOfValue lässt den Wert unverändert, Now nimmt die aktuelle
        /// Uhrzeit an diesem Tag.
        /// </summary>
        public static DateTime EndOfDay(this DateTime value, EndOfDayPrecisionEnum precision)
        {
            var tag = value.Date;

            switch (precision)
            {
                case EndOfDayPrecisionEnum.Exact:
                    return tag.AddDays(1).AddTicks(-1);
                case EndOfDayPrecisionEnum.Milliseconds:
                    return tag.AddDays(1).AddMilliseconds(-1);
                case EndOfDayPrecisionEnum.Seconds:
                    return tag.AddDays(1).AddSeconds(-1);
                case EndOfDayPrecisionEnum.Minutes:
                    return tag.AddDays(1).AddMinutes(-1);
                case EndOfDayPrecisionEnum.Hours:
                    return tag.AddDays(1).AddHours(-1);
                case EndOfDayPrecisionEnum.Day:
                    return tag;
                case EndOfDayPrecisionEnum.TimeOfValue:
                    return value;
                case EndOfDayPrecisionEnum.Now:
                    return tag.Add(DateTimeProvider.Now().TimeOfDay);
                default:
                    throw new ArgumentOutOfRangeException(nameof(precision), precision, null);
            }
        }

        /// <summary>
        /// Erster Tag der Woche, in der das Datum liegt, wenn die Woche mit
        /// <paramref name="firstDayOfWeek"/> beginnt.
        /// </summary>
        public static DateTime GetFirstDayOfWeek(this DateTime value, DayOfWeek firstDayOfWeek)
        {
            var tageSeitWochenbeginn = (7 + (value.DayOfWeek - firstDayOfWeek)) % 7;
            return value.Date.AddDays(-tageSeitWochenbeginn);
        }

        public static DateTime GetFirstDayOfQuarter(this DateTime value)
        {
            return new DateTime(value.Year, ((value.Month - 1) / 3 * 3) + 1, 1);
        }

        public static DateTime GetLastDayOfQuarter(this DateTime value)
        {
            return value.GetFirstDayOfQuarter().AddMonths(3).AddDays(-1);
        }

        public static DateTime GetLastDayOfMonth(this DateTime value)
        {
            return new DateTime(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month));
        }

        /// <summary>
        /// Kalenderwoche nach Regel und Wochenbeginn. Bei FirstFourDayWeek gehört eine Woche zu dem
        /// Jahr, in dem ihr vierter Tag liegt (mit Montag die Woche nach ISO 8601): der 31.12.2024
        /// ist KW 1 (2025), der 1.1.2021 KW 53 (2020).
        /// </summary>
        public static int GetKalenderwoche(this DateTime value, CalendarWeekRule rule, DayOfWeek firstDayOfWeek)
        {
            // Calendar.GetWeekOfYear gives week 53 for the last days of a year whose week already
            // counts as week 1 of the next year; asking for the week's fourth day avoids that.
            var stichtag = rule == CalendarWeekRule.FirstFourDayWeek
                ? value.GetFirstDayOfWeek(firstDayOfWeek).AddDays(3)
                : value;

            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(stichtag, rule, firstDayOfWeek);
        }
    }
}
