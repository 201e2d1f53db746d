namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Flag zur Verarbeitung in der Verarbeitung einer
  /// BZM Splitvereinbarung
  /// </summary>
  public enum SplitFlagEnum
  {
    Unbekannt = -1,
    NoSplitNoWaiting = 0,
    SplitNoWaiting = 1,
    NoSplitWaiting = 2,
    SplitWaiting = 3
  }
}
