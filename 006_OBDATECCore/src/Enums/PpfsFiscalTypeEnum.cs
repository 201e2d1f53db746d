/*
 * Two members, Good at 0 as the default and Service at 1.
 */
namespace OBDATEC.Core.Enums
{
    public enum PpfsFiscalTypeEnum
    {
        [System.ComponentModel.Description("Good")]
        Good = 00,

        [System.ComponentModel.Description("Service")]
        Service = 01
    }
}
