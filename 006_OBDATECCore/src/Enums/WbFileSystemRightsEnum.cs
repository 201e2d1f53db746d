/*
 * File system rights flags with one bit each; None is 0, and ReadFile | WriteFile gives 4 | 8 =
 * 12.
 */
using System;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum WbFileSystemRightsEnum
    {
        None           =  0 << 0,
        ReadDirectory  =  1 << 0,
        WriteDirectory =  1 << 1,
        ReadFile       =  1 << 2,
        WriteFile      =  1 << 3,
    }
}
