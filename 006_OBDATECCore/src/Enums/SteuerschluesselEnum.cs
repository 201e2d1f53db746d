using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Tax keys with localized text keys. The values have gaps, with no 4, 6 or 10, so they do not
  /// form a dense range.
  /// </summary>
  public enum SteuerschluesselEnum
  {
    [LocalizedDescription("SteuerschluesselNichtSteuerbar", "")]
    NichtSteuerbar = 0,

    [LocalizedDescription("SteuerschluesselUmsatzsteuerfrei", "")]
    Umsatzsteuerfrei = 1,

    [LocalizedDescription("SteuerschluesselUmsatzsteuerErmaessigt", "")]
    UmsatzsteuerErmaessigt = 2,

    [LocalizedDescription("SteuerschluesselUmsatzsteuerRegel", "")]
    UmsatzsteuerRegel = 3,

    /// <summary>
    /// Both previous-period keys are marked NonUIProperty, as is Altteilsteuer, which at 11 also
    /// lacks a LocalizedDescription.
    /// </summary>
    [LocalizedDescription("SteuerschluesselUmsatzsteuerRegelVorperiode", "")]
    [NonUIProperty]
    UmsatzsteuerRegelVorperiode = 5,

    [LocalizedDescription("SteuerschluesselVorsteuerRegelVorperiode", "")]
    [NonUIProperty]
    VorsteuerRegelVorperiode = 7,

    [LocalizedDescription("SteuerschluesselVorsteuerErmaessigt", "")]
    VorsteuerErmaessigt = 8,

    [LocalizedDescription("SteuerschluesselVorsteuerRegel", "")]
    VorsteuerRegel = 9,

    [NonUIProperty]
    Altteilsteuer = 11
  }
}
