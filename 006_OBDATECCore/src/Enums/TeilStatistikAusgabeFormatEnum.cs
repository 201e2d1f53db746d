using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Output formats tagged PLR and SAR through Description, and Unbekannt has no tag.
  /// </summary>
  public enum TeilStatistikAusgabeFormatEnum
  {
    Unbekannt     = 0,
    [Description("PLR")]
    Lagerbestand  = 1,
    [Description("SAR")]
    Umsatz        = 2
  }
}
