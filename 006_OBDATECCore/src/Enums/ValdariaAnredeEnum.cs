namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Salutation codes used for Valdaria. Firma is 4 and not 3, so keep the values as they are.
  /// </summary>
  public enum ValdariaAnredeEnum
  {
    Unbekannt = 0,
    Herr = 1,
    Frau = 2,
    Firma = 4
  }
}
