using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Lists output modes for a scheduler task. Each real mode carries a localized text key and a
  /// one-letter code, while Unbekannt at -1 is marked NonUIProperty.
  /// </summary>
  public enum SchedulerAufgabeAusgabeModusEnum
  {
    [NonUIProperty]
    Unbekannt  = -1,
    [LocalizedDescription("SchedulerAufgabeAusgabeModusEnumFehler",    "F")]
    Fehler     = 0,
    [LocalizedDescription("SchedulerAufgabeAusgabeModusEnumAnhaengen", "A")]
    Anhaengen  = 1,
    [LocalizedDescription("SchedulerAufgabeAusgabeModusEnumErsetzen",  "E")]
    Ersetzen   = 2
  }
}
