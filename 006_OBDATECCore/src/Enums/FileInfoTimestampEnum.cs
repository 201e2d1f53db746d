using System;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Which time stamps of a file are compared with a date; several may be combined.
    /// </summary>
    [Flags]
    public enum FileInfoTimestampEnum
    {
        CreationTime   = 1 << 0,
        LastAccessTime = 1 << 1,
        LastWriteTime  = 1 << 2,
    }
}
