namespace OBDATEC.Core
{
    /// <summary>
    /// Type of a network share as NetShareEnum reports it (STYPE_*). Only disk shares are looked
    /// for; printer (1), device (2), IPC (3) and the special flag (0x80000000) give other values.
    /// </summary>
    public enum ShareType : uint
    {
        Disk = 0,
    }
}
