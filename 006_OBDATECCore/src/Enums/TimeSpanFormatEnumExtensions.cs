using System;
using System.Globalization;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Klasse für die TimeSpanFormatEnum-eigenen Extension Methoden
	/// </summary>
	public static class TimeSpanFormatEnumExtensions
	{
		/// <summary>
		/// Gibt das TimeSpan Format anhand des Anzeigeschemas zurück
		/// </summary>
		/// <param name="timeSpanFormat">gewünschtes Anzeigeschema des TimeSpan Formats der Enumeration <see cref="TimeSpanFormatEnum"/></param>
		/// <param name="timeSpanFormatHourDigits">Die Anzahl der Stellen für die Stunden</param>
		/// <param name="ci">übergebene CultureInfo</param>
		/// <returns>Format des TimeSpans</returns>
		public static string GetTimeFormatPattern(this TimeSpanFormatEnum timeSpanFormat, byte timeSpanFormatHourDigits, CultureInfo ci)
		{
			string timeFormatPattern;
			switch (timeSpanFormat)
			{
				case TimeSpanFormatEnum.HourMinute: //<H/I>:<m/M>
					// Without a culture the current UI culture is used, not CurrentCulture.
					timeFormatPattern = (ci ?? CultureInfo.CurrentUICulture).DateTimeFormat.ShortTimePattern;
					break;
				case TimeSpanFormatEnum.HourMinuteSecond: //<H/I>:<m/M>:<s/S>
					timeFormatPattern = (ci ?? CultureInfo.CurrentUICulture).DateTimeFormat.LongTimePattern;
					break;
				case TimeSpanFormatEnum.MinuteSecond: //<m/M>:<s/S>
					// Always two-digit minutes and seconds; only the separator depends on the
					// culture.
					timeFormatPattern = "mm" + (ci ?? CultureInfo.CurrentUICulture).DateTimeFormat.TimeSeparator + "ss";
					break;
				default:
					throw new ArgumentOutOfRangeException("timeSpanFormat", timeSpanFormat, null);
			}
			// Only a literal "HH" is widened: with 3 digits "HH:mm" becomes "HHH:mm". Patterns
			// using a single "H" or "h", as in many 12-hour cultures, stay unchanged. A value of 0
			// removes the hours.
			timeFormatPattern = timeFormatPattern.Replace("HH", new string('H', timeSpanFormatHourDigits));
			return timeFormatPattern;
		}
	}
}
