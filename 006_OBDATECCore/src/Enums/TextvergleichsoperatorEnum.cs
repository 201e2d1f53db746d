using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Four text comparison operators with localized text keys and implicit values 0 to 3. Enthaelt
  /// comes first, so it is the default.
  /// </summary>
  public enum TextVergleichsoperatorEnum
  {
    [LocalizedDescription("TextVergleichsoperatorEnthaelt", "")]
    Enthaelt,
    [LocalizedDescription("TextVergleichsoperatorBeginntMit", "")]
    BeginntMit,
    [LocalizedDescription("TextVergleichsoperatorEndetMit", "")]
    EndetMit,
    [LocalizedDescription("TextVergleichsoperatorIstIdentisch", "")]
    IstIdentisch
  }
}
