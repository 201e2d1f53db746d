/*
 * Time booking levels as flags; NurInternBuchen is 0 with no level bit set, and Auftrag | Position
 * gives 1 | 4 = 5.
 */
using System;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum ZeitbuchungEbeneEnum
    {
        [NonUIProperty]
        NurInternBuchen           = 0,

        [LocalizedDescription("ZeitbuchungEbeneAuftrag")]
        Auftrag                   = 1 << 0,
        [LocalizedDescription("ZeitbuchungEbeneEingriff")]
        Eingriff                  = 1 << 1,
        [LocalizedDescription("ZeitbuchungEbenePosition")]
        Position                  = 1 << 2,
    }
}
