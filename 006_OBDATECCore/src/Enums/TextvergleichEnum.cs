using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Case handling for text comparison, where IgnoreCase is the default value 0.
  /// </summary>
  public enum TextvergleichEnum
  {
    [LocalizedDescription("TextvergleichIgnoreCase", "")]
    IgnoreCase,
    [LocalizedDescription("TextvergleichCaseSensitive", "")]
    CaseSensitive
  }
}
