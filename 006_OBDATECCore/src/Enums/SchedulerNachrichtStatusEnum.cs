using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Status values for a scheduler message. Each real value carries a localized text key and a
  /// one-character code, and Unbekannt at -1 has neither.
  /// </summary>
  public enum SchedulerNachrichtStatusEnum
  {
    [NonUIProperty]
    Unbekannt    = -1,
    [LocalizedDescription("SchedulerNachrichtStatusEnumUnbearbeitet",   "0")]
    Unbearbeitet = 0,
    /// <summary>
    /// The code does not follow the integer: KeineDaten is 1 but carries 8, and Erledigt is 2 but
    /// carries 9. Converting between them has to go through the attribute.
    /// </summary>
    [LocalizedDescription("SchedulerNachrichtStatusEnumKeineDaten",     "8")]
    KeineDaten   = 1,
    [LocalizedDescription("SchedulerNachrichtStatusEnumErledigt",       "9")]
    Erledigt     = 2,
    [LocalizedDescription("SchedulerNachrichtStatusEnumAbbruch",       "F")]
    Abbruch      = 3,
    [LocalizedDescription("SchedulerNachrichtStatusEnumGesendet",      "G")]
    Gesendet     = 4,
    [LocalizedDescription("SchedulerNachrichtStatusEnumInfo",          "I")]
    Info         = 5,
    [LocalizedDescription("SchedulerNachrichtStatusEnumNichtGesendet", "X")]
    NichtGesendet = 6,
    [LocalizedDescription("SchedulerNachrichtStatusEnumTest",       "T")]
    Test         = 7,
  }
}
