using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// How a statistics period whose ends do not fall on interval boundaries is adjusted.
  /// </summary>
  public enum StatistikVerhaltenZeitraumRandEnum
  {
    /// <summary>
    /// Zeitraum als "von" bis "bis" schicken.
    /// </summary>
    [LocalizedDescription("StatistikVerhaltenZeitraumRandDefault", "")]
    Default = 0,
    /// <summary>
    /// Zeitraum so weit verlängern, bis der Rand passt.
    /// </summary>
    [LocalizedDescription("StatistikVerhaltenZeitraumRandZeitraumVerlaengern", "")]
    ZeitraumVerlaengern = 1,
    /// <summary>
    /// Zeitraum so weit verkürzen, bis der Rand passt.
    /// </summary>
    [LocalizedDescription("StatistikVerhaltenZeitraumRandZeitraumVerkuerzen", "")]
    ZeitraumVerkuerzen = 2,
    /// <summary>
    /// Zeitraum auf volle Zeitintervalle runden.
    /// </summary>
    [LocalizedDescription("StatistikVerhaltenZeitraumRandZeitraumRunden", "")]
    ZeitraumRunden = 3
  }
}
