namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Three tax-rate kinds, where Regel is the default value 0.
  /// </summary>
  public enum SteuersatzEnum
  {
    Regel = 0,
    Ermaessigt = 1,
    Frei = 2
  }
}
