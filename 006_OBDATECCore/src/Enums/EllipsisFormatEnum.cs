/*
 * Middle is 3, the same bits as End | Start combined.
 */
using System;

namespace OBDATEC.Core.Enums;

[Flags]
public enum EllipsisFormatEnum
{
    None = 0,
    End = 1,
    Start = 2,
    Middle = 3,
    Path = 4,
    Word = 8,
}
