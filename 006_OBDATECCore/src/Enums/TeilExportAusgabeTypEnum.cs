namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Two export choices, where Alle is the default value 0.
  /// </summary>
  public enum TeilExportAusgabeTypEnum
  {
    Alle = 0,
    Bestand = 1
  }
}
