using System;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Marked as flags so that types can be combined. Each value is a distinct power of two, so WB |
  /// Kalkulation is 3.
  /// </summary>
  [Flags]
  public enum SchnittstellentypEnum
  {
    [LocalizedDescription("SchnittstellentypWB", "")]
    WB = 1,
    [LocalizedDescription("SchnittstellentypKalkulation", "")]
    Kalkulation = 2,
    [LocalizedDescription("SchnittstellentypBuchhaltung", "")]
    Buchhaltung = 4,
    [LocalizedDescription("SchnittstellentypAusgabe", "")]
    Ausgabe = 8
  }
}
