using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{  
  /// <summary>
  /// Trailer kinds with localized text keys. Unknown is -1, so the default value 0 is Other, not
  /// Unknown.
  /// </summary>
  public enum TrailerTypeEnum
  {
    [LocalizedDescription("Unknown", "")]
    Unknown = -1,

    [LocalizedDescription("TrailerTypeOther", "")]
    Other = 0,

    [LocalizedDescription("TrailerTypeSemiTrailer", "")]
    SemiTrailer = 1,

    [LocalizedDescription("TrailerTypeTrailer", "")]
    Trailer = 2,

    [LocalizedDescription("TrailerTypeTrailerUnspecified", "")]
    TrailerUnspecified = 3,
  }
}
