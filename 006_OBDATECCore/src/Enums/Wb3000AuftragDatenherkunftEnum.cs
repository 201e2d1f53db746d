/*
 * Flag set for data origin; Beide combines AufDatei (1) and MemDatei (2) into 3.
 */
using System;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum Wb3000AuftragDatenherkunftEnum
    {
        AufDatei = 1 << 0,
        MemDatei = 1 << 1,
        Beide    = AufDatei | MemDatei,
    }
}
