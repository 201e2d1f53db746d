namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Three display formats for durations, where HourMinute is the default 0.
  /// </summary>
  public enum TimeSpanFormatEnum
  {
    HourMinute = 0,
    HourMinuteSecond = 1,
    MinuteSecond = 2
  }
}
