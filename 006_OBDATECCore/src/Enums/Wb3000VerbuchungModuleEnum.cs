/*
 * Verbuchung module flags; None is 0, and Kasse | Eingansrechnungen gives 3.
 */
using System;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum Wb3000VerbuchungModuleEnum
    {
        None                =  0 << 0,
        Kasse               =  1 << 0,
        Eingansrechnungen   =  1 << 1,
    }
}
