/*
 * Flags for module start and end; None is 0, and Starten | Beenden gives 3.
 */
using System;

namespace OBDATEC.Core.Enums
{
    [Flags]
    // ReSharper disable once InconsistentNaming
    public enum Wb3000ModulBeendenEnum
    {
        None              = 0 << 0,
        Starten           = 1 << 0,
        Beenden           = 1 << 1,
    }
}
