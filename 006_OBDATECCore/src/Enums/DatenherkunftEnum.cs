/*
 * Data source flags; Beides = 3 equals Produktiv | Archiv.
 */
using System;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum DatenherkunftEnum
    {
        Produktiv = 1,

        Archiv = 2,

        Beides = 3
    }
}
