/*
 * Flag set of optional modules with localized keys; Kein is 0, and Zeiterfassung with Reifenlager
 * gives 1 | 4 = 5.
 */
using System;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum Wb3000ModulEnum
    {
        [LocalizedDescription("Wb3000ModulKein")]
        Kein         = 0 << 0,
        [LocalizedDescription("Wb3000ModulZeiterfassung")]
        Zeiterfassung= 1 << 0,
        [LocalizedDescription("Wb3000ModulTerminplaner")]
        Terminplaner = 1 << 1,
        [LocalizedDescription("Wb3000ModulReifenlager")]
        Reifenlager  = 1 << 2,
    }
}
