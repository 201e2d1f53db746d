using System;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Four text comparison operators with implicit values 0 to 3.
  /// </summary>
  [Flags]
  public enum TextCompareOperatorEnum
  {
    Equals,
    StartsWith,
    EndsWith,
    Contains
  }
}
