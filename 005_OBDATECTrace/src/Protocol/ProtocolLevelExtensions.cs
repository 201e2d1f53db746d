using OBDATEC.Core;
using OBDATEC.Core.Enums;

namespace OBDATEC.Trace.Protocol {
  public static class ProtocolLevelExtensions {
    /// <summary>
    /// Gibt bei OBDATEC/PELSANEX-Benutzern ProtocolLevel.WB_ALWAYS zurück. Bei anderen Benutzern ist es das übergebene Level.
    /// </summary>
    public static ProtocolLevel GetProtocolLevelWbAlways(this ProtocolLevel level) {
      return GetProtocolLevelWb(level, ProtocolLevel.WB_ALWAYS);
    }

    /// <summary>
    /// The wbLevel replaces the given level only when running as the PelsaNex user.
    /// </summary>
    public static ProtocolLevel GetProtocolLevelWb(this ProtocolLevel level, ProtocolLevel wbLevel) {
      if (!WBSystemHelper.LaeuftAlsPelsaNex()) {
        return level;
      }
      return wbLevel;
    }
  }
}
