/*
 * Precision options with implicit values 0 to 7; Exact is the default.
 */
namespace OBDATEC.Core.Enums;

public enum EndOfDayPrecisionEnum
{
    Exact,
    Milliseconds,
    Seconds,
    Minutes,
    Hours,
    Day,
    TimeOfValue,
    Now
}
