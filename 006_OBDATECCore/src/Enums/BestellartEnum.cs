/*
 * Order kinds as bit flags, e.g. Lager | Eil gives 3.
 */
using System;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum BestellartEnum
    {
        Unbekannt = 0,
        Lager = 1,
        Eil = 2,
        Sonstige = 4
    }
}
