using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Difficulty levels with localized text keys and short codes. The letter-coded members use
  /// values 1 and 2, and the digit-coded grades are spaced at 100, 500 and 900.
  /// </summary>
  public enum SchwierigkeitEnum
  {
    [LocalizedDescription("SchwierigkeitUndefiniert", "")]
    NichtDefiniert = 0,
    [LocalizedDescription("SchwierigkeitCitroenP", "P")]
    CitroenCodeP = 1,
    [LocalizedDescription("SchwierigkeitCitroenF", "F")]
    CitroenCodeF = 2,
    [LocalizedDescription("SchwierigkeitLeicht", "1")]
    Leicht = 100,
    [LocalizedDescription("SchwierigkeitMittel", "2")]
    Mittel = 500,
    [LocalizedDescription("SchwierigkeitSchwer", "3")]
    Schwer = 900
  }
}
