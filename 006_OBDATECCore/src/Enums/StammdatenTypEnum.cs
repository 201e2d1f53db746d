namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Kinds of master data, numbered 1 to 6, with Unbekannt at 0.
  /// </summary>
  public enum StammdatenTypEnum
  {
    Unbekannt = 0,
    Fabrikat = 1,
    Stundensatz = 2,
    Mechaniker = 3,
    Versicherung = 4,
    Steuerschluessel = 5,
    Rechnungsempfaenger = 6
  }
}
