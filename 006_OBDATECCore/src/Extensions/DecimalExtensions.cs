namespace OBDATEC.Core.Extensions;

using System;
using System.Globalization;

public static class DecimalExtensions
{
    /// <summary>
    /// Parses text with the invariant culture so a decimal point is read the same on every machine;
    /// 0 is passed to the helper as the fallback value.
    /// </summary>
    public static decimal CsvToDecimal(this string value)
    {
        return WBConvert.ToDecimal(value, CultureInfo.InvariantCulture, 0);
    }

    /// <summary>
    /// Generates a decimal value formatted for use within CSV files.
    /// </summary>
    /// <param name="value">The input decimal value.</param>
    /// <returns>A string representing the decimal value formatted according to invariant culture settings.</returns>
    public static string ToCsv(this decimal value)
    {
        // Invariant culture keeps the point as separator, so a comma-culture server never writes
        // "1,5" into a comma-separated file.
        return value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Converts a nullable decimal value to its string representation in HTML format.
    /// </summary>
    /// <param name="value">A nullable decimal value to convert; null is treated as zero.</param>
    /// <returns>The string representation of the decimal value.</returns>
    public static string ToHtmlString(this decimal? value)
    {
        return value.GetValueOrDefault().ToHtmlString();
    }

    /// <summary>
    /// Formats a decimal value as an HTML string using the invariant culture.
    /// </summary>
    /// <param name="value">The decimal value to format.</param>
    /// <returns>A string representation of the decimal value in HTML format.</returns>
    public static string ToHtmlString(this decimal value)
    {
        // Always two decimals with a point: 3.456m gives "3.46", 7m gives "7.00".
        return value.ToString("F2", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Converts a nullable decimal value to a TimeSpan.
    /// </summary>
    /// <param name="zeiteinheit">A nullable decimal representing the time unit to convert.</param>
    /// <returns>The converted time span; returns an empty TimeSpan if input is null.</returns>
    public static TimeSpan ToTimeSpan(this decimal? zeiteinheit)
    {
        if (!zeiteinheit.HasValue)
        {
            return new TimeSpan();
        }

        // Defers to the helper with no format, culture or provider and a zero fallback.
        return WBConvert.ToTimeSpan(zeiteinheit.Value, null, null, TimeSpanStyles.None, default(TimeSpan));
    }

    /// <summary>
    /// Converts a nullable number of time units to a TimeSpan.
    /// </summary>
    /// <param name="zeiteinheit">The nullable decimal value representing time units.</param>
    /// <param name="zeiteinheitSekunden">The number of seconds per time unit.</param>
    /// <returns>A TimeSpan object representing the total time in seconds; an empty TimeSpan if the input is null.</returns>
    public static TimeSpan ToTimeSpan(this decimal? zeiteinheit, int zeiteinheitSekunden)
    {
        if (!zeiteinheit.HasValue)
        {
            return new TimeSpan();
        }

        return zeiteinheit.Value.ToTimeSpan(zeiteinheitSekunden);
    }

    /// <summary>
    /// Converts a number of time units to a TimeSpan object.
    /// </summary>
    /// <param name="zeiteinheit">The number of time units.</param>
    /// <param name="zeiteinheitSekunden">The number of seconds per time unit.</param>
    /// <returns>A TimeSpan object representing the total time in seconds.</returns>
    public static TimeSpan ToTimeSpan(this decimal zeiteinheit, int zeiteinheitSekunden)
    {
        // Convert.ToInt32 rounds to even, so 0.25 units of 10 s (2.5) gives 2 seconds, and 1.5
        // units of 3 s (4.5) gives 4. Results outside the Int32 range throw OverflowException.
        var seconds = Convert.ToInt32(zeiteinheit * zeiteinheitSekunden);
        // Seconds past 59 carry into minutes and hours: 1.5 units of 60 s is 90 s, or 00:01:30.
        return new TimeSpan(0, 0, seconds);
    }
}
