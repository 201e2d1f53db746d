/*
 * Time grid steps whose integer value is the length in minutes, so (int)FuenfzehnMinuten is 15.
 * The values are not contiguous, and because no member is 0, default(ZeitrasterEnum) names no
 * step.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum ZeitrasterEnum
    {
        [LocalizedDescription("ZeitrasterFuenfMinuten")]
        FuenfMinuten              = 5,
        [LocalizedDescription("ZeitrasterSechsMinuten")]
        SechsMinuten              = 6,
        [LocalizedDescription("ZeitrasterZehnMinuten")]
        ZehnMinuten               = 10,
        [LocalizedDescription("ZeitrasterZwoelfMinuten")]
        ZwoelfMinuten             = 12,
        [LocalizedDescription("ZeitrasterFuenfzehnMinuten")]
        FuenfzehnMinuten          = 15,
        [LocalizedDescription("ZeitrasterZwanzigMinuten")]
        ZwanzigMinuten            = 20,
        [LocalizedDescription("ZeitrasterDreissigMinuten")]
        DreissigMinuten           = 30,
        [LocalizedDescription("ZeitrasterSechzigMinuten")]
        SechzigMinuten            = 60,
    }
}
