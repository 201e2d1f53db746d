namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Two sources for part numbers, where Hersteller is the default value 0.
  /// </summary>
  public enum TeilenummerModusEnum
  {
    Hersteller = 0,
    Lieferant = 1
  }
}
