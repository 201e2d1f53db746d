using System;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Special sets only the top bit, and the unchecked cast makes its value int.MinValue.
  /// </summary>
  [Flags]
  public enum ShareType
  {
    Disk = 0x00000000,
    Printer = 0x00000001,
    Device = 0x00000002,
    Ipc = 0x00000003,
    Special = unchecked((int)0x80000000)
  }
}
