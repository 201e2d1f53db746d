/*
 * Turns a display-converter choice into two things a column needs: a default horizontal alignment
 * and a delegate that renders a boxed cell value as text. The date and duration converters are
 * private helpers that first test the value's runtime type with IsT and then format it. A value of
 * any other type, including null, becomes an empty string instead of failing. All duration helpers
 * share one formatter and differ only in how hours are taken and whether sub-second ticks are
 * shown.
 */
using System;
using System.Windows.Forms;

using OBDATEC.Core.Extensions;
using static OBDATEC.Core.Interfaces.Delegates;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Extensionklasse für Aspect to String Converter.
    /// </summary>
    public static class AspectToStringConverterExtensions
    {
        /// <summary>
        /// Liefert die Standard-Ausrichtung für die Kombination mit der Konvertierung, z.B. Zahlenwerte für Zeit rechtsbündig.
        /// </summary>
        /// <param name="converter">Konvertierung.</param>
        /// <returns>Ausrichtung auf dem Bildschirm.</returns>
        public static HorizontalAlignment GetDefaultHorizontalAlignment(this AspectToStringConverterEnum converter)
        {
            HorizontalAlignment horizontalAlignment;
            switch (converter)
            {
                // Every date, time and duration converter is right-aligned. None, GetDescription
                // and any other value fall to the default and are left-aligned.
                case AspectToStringConverterEnum.TimeSpanHhhMm:
                case AspectToStringConverterEnum.TimeSpanHhhMmSs:
                case AspectToStringConverterEnum.TimeSpanHhhMmSsExact:
                case AspectToStringConverterEnum.TimeSpanHhMm:
                case AspectToStringConverterEnum.TimeSpanHhMmSs:
                case AspectToStringConverterEnum.ToShortDateString:
                case AspectToStringConverterEnum.ToShortDateStringLeadingZero:
                case AspectToStringConverterEnum.ToShortTimeString:
                case AspectToStringConverterEnum.ToShortDateOptionalTimeHhMm:
                case AspectToStringConverterEnum.ToShortDateOptionalTimeHhMmSs:
                    horizontalAlignment = HorizontalAlignment.Right;
                    break;
                default:
                    horizontalAlignment = HorizontalAlignment.Left;
                    break;
            }
            return horizontalAlignment;
        }

        /// <summary>
        /// Liefert die Standard Converter Func für den Enum Wert.
        /// </summary>
        /// <param name="converter">Konvertierung.</param>
        /// <returns>Delegate für Converter Func.</returns>
        public static AspectToStringConverterDelegate GetAspectToStringConverter(this AspectToStringConverterEnum converter)
        {
            // Each listed value maps to a delegate. A value outside this list throws
            // ArgumentOutOfRangeException rather than falling back to plain ToString, so a new
            // enum member needs a case here.
            switch (converter)
            {
                case AspectToStringConverterEnum.TimeSpanHhhMm:
                    return TimeSpanHhhMm;
                case AspectToStringConverterEnum.TimeSpanHhhMmSs:
                    return TimeSpanHhhMmSs;
                case AspectToStringConverterEnum.TimeSpanHhhMmSsExact:
                    return TimeSpanHhhMmSsExact;
                case AspectToStringConverterEnum.TimeSpanHhMm:
                    return TimeSpanHhMm;
                case AspectToStringConverterEnum.TimeSpanHhMmSs:
                    return TimeSpanHhMmSs;
                case AspectToStringConverterEnum.None:
                    // Unlike the typed helpers, this delegate calls ToString on the value
                    // directly. It therefore throws a NullReferenceException when handed null.
                    return (value) => { return value.ToString(); };
                case AspectToStringConverterEnum.GetDescription:
                    return (value) => { return value.GetDescription(); };
                case AspectToStringConverterEnum.ToShortDateString:
                    return ToShortDateString;
                case AspectToStringConverterEnum.ToShortDateStringLeadingZero:
                    return ToShortDateStringLeadingZero;
                case AspectToStringConverterEnum.ToShortTimeString:
                    return ToShortTimeString;
                case AspectToStringConverterEnum.ToShortDateOptionalTimeHhMm:
                    return ToShortDateOptionalTimeHhMm;
                case AspectToStringConverterEnum.ToShortDateOptionalTimeHhMmSs:
                    return ToShortDateOptionalTimeHhMmSs;
                default:
                    throw new ArgumentOutOfRangeException("converter", converter, null);
            }
        }

        #region DateTime
        private static string ToShortDateString(Object value)
        {
            return ToDateTimeFunction(value, (d) => { return d.ToShortDateString(); });
        }

        private static string ToShortDateStringLeadingZero(Object value)
        {
            return ToDateTimeFunction(value, (d) => { return d.ToShortDateStringLeadingZero(); });
        }

        private static string ToShortTimeString(Object value)
        {
            return ToDateTimeFunction(value, (d) => { return d.ToShortTimeString(); });
        }

        private static string ToShortDateOptionalTimeHhMm(Object value)
        {
            Boolean withSecond = false;
            return ToDateTimeFunction(value, (d) => { return d.ToShortDateOptionalTime(withSecond); });
        }

        private static string ToShortDateOptionalTimeHhMmSs(Object value)
        {
            Boolean withSecond = true;
            return ToDateTimeFunction(value, (d) => { return d.ToShortDateOptionalTime(withSecond); });
        }

        /// <summary>
        /// All date helpers go through this method. The formatter runs only when the value is a
        /// boxed DateTime; otherwise an empty string is returned, so a string holding a date is not
        /// parsed.
        /// </summary>
        private static string ToDateTimeFunction(Object value, Func<DateTime, string> toDateTimeFunction)
        {
            var text = string.Empty;

            DateTime d;

            if (value.IsT(out d))
            {
                text = toDateTimeFunction(d);
            }

            return text;
        }
        #endregion

        #region TimeSpan
        /// <summary>
        /// The "hhh" variants take the truncated total hours, so whole days roll into the hour
        /// count: 26.5 hours gives "26:30".
        /// </summary>
        private static string TimeSpanHhhMm(Object value)
        {
            Boolean withMinutes = true;
            Boolean withSeconds = false;
            Int32 nachkommastellen = 0;
            return TimeSpan(value, (t) => { return (int)t.TotalHours; }, withMinutes, withSeconds, nachkommastellen);
        }

        private static string TimeSpanHhhMmSs(Object value)
        {
            Boolean withMinutes = true;
            Boolean withSeconds = true;
            Int32 nachkommastellen = 0;
            return TimeSpan(value, (t) => { return (int)t.TotalHours; }, withMinutes, withSeconds, nachkommastellen);
        }

        /// <summary>
        /// A negative number of decimal places selects the exact form, which appends the leftover
        /// sub-second ticks.
        /// </summary>
        private static string TimeSpanHhhMmSsExact(Object value)
        {
            Boolean withMinutes = true;
            Boolean withSeconds = true;
            Int32 nachkommastellen = -1;
            return TimeSpan(value, (t) => { return (int)t.TotalHours; }, withMinutes, withSeconds, nachkommastellen);
        }

        /// <summary>
        /// The "hh" variants take only the Hours component, so whole days are dropped: 26.5 hours
        /// gives "02:30".
        /// </summary>
        private static string TimeSpanHhMm(Object value)
        {
            Boolean withMinutes = true;
            Boolean withSeconds = false;
            Int32 nachkommastellen = 0;
            return TimeSpan(value, (t) => { return t.Hours; }, withMinutes, withSeconds, nachkommastellen);
        }

        private static string TimeSpanHhMmSs(Object value)
        {
            Boolean withMinutes = true;
            Boolean withSeconds = true;
            Int32 nachkommastellen = 0;
            return TimeSpan(value, (t) => { return t.Hours; }, withMinutes, withSeconds, nachkommastellen);
        }

        /// <summary>
        /// Formats a boxed TimeSpan as hours followed by optional minutes and seconds joined by
        /// colons. Anything that is not a TimeSpan gives an empty string.
        /// </summary>
        private static string TimeSpan(Object value, Func<System.TimeSpan, int> hourGetter, Boolean mitMinuten = true, Boolean mitSekunden = true, Int32 nachkommastellen = 0)
        {
            var text = string.Empty;
            System.TimeSpan t;

            if (value.IsT(out t))
            {
                // The sign is captured before Duration makes the span positive. The components are
                // then formatted from the absolute value with a single leading minus, so minus 1.5
                // hours gives "-01:30".
                var negativ = t < System.TimeSpan.Zero;
                t = t.Duration();
                // D2 only sets a minimum of two digits, so total hours above 99 print in full,
                // e.g. "120:00".
                var stringBuilder = new System.Text.StringBuilder(string.Format("{0}{1:D2}", negativ ? "-" : string.Empty, hourGetter(t)));

                if (mitMinuten)
                {
                    stringBuilder.AppendWithSeperator(string.Format("{0:D2}", t.Minutes), ":", false);
                }
                if (mitSekunden)
                {
                    stringBuilder.AppendWithSeperator(string.Format("{0:D2}", t.Seconds), ":", false);
                }

                // The separator comes from the current UI culture, so the same value can render
                // with a comma or a dot depending on the user's language settings.
                var decSep = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                if (nachkommastellen > 0)
                {
                    var nachkommaanteil = (int)((t.TotalSeconds - (int)t.TotalSeconds) * Math.Pow(10, nachkommastellen));
                    stringBuilder.AppendWithSeperator(string.Format("{0}", nachkommaanteil), decSep, false);
                }
                if (nachkommastellen < 0)
                {
                    // Removing whole days, hours, minutes and seconds leaves only the sub-second
                    // ticks. When none remain nothing is appended, so exactly 1 second shows as
                    // "00:00:01" with no fractional part.
                    t = t.Subtract(new System.TimeSpan(t.Days, t.Hours, t.Minutes, t.Seconds));

                    if (t.Ticks > 0)
                    {
                        // The tick count is padded to seven digits, e.g. 1.05 s gives "00:00:01"
                        // plus the separator and 0500000.
                        stringBuilder.AppendWithSeperator(string.Format("{0:D7}", t.Ticks), decSep, false);
                    }
                }

                text = stringBuilder.ToString();
            }
            return text;
        }
        #endregion

        #region Typen
        /// <summary>
        /// Checks the runtime type and unboxes in one step. For null or a value of another type it
        /// returns false and sets the out parameter to default(T), so callers can rely on the flag
        /// alone.
        /// </summary>
        private static bool IsT<T>(this object value, out T unboxed)
        {
            var isT = false;
            unboxed = default(T);
            if (value is T)
            {
                isT = true;
                unboxed = (T)value;
            }
            return isT;
        }
        #endregion
    }
}
