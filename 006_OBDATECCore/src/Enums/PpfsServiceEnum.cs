/*
 * Flag bits: Both is 3, Focus | CentralBilling; Undefined, 0, sets no bit and has no Description.
 */
using System;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum PpfsServiceEnum
    {
        Undefined = 0, 

        [System.ComponentModel.Description("Focus")]
        Focus = 1, 

        [System.ComponentModel.Description("Central Billing")]
        CentralBilling = 2,

        Both = Focus | CentralBilling
    }
}
