using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Time intervals for statistics, ordered from shortest to longest with values 0 to 5. Each
  /// carries a localized text key with an empty second argument.
  /// </summary>
  public enum StatistikZeitintervallEnum
  {
    [LocalizedDescription("StatistikZeitintervallTag", "")]
    Tag = 0,
    [LocalizedDescription("StatistikZeitintervallWoche", "")]
    Woche = 1,
    [LocalizedDescription("StatistikZeitintervallMonat", "")]
    Monat = 2,
    [LocalizedDescription("StatistikZeitintervallQuartal", "")]
    Quartal = 3,
    [LocalizedDescription("StatistikZeitintervallHalbjahr", "")]
    Halbjahr = 4,
    [LocalizedDescription("StatistikZeitintervallJahr", "")]
    Jahr = 5
  }
}
