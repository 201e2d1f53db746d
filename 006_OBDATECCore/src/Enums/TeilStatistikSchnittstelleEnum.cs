using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Interfaces tagged REN and RIM through Description, and Unbelannt at 0 has no tag.
  /// </summary>
  public enum TeilStatistikSchnittstelleEnum
  {
    Unbelannt       = 0,
    [Description("REN")]
    JalberexTransfer = 1,
    [Description("RIM")]
    JalberexRim      = 2
  }
}
