/*
 * Size settings; only Normal is explicit at 0, and the rest count upward to Ohne at 5.
 */
namespace OBDATEC.Core.Enums
{
    public enum WBSizeEnum
    {
        Normal = 0,

        Gross,
        Mittel,
        Klein,

        ClientMinimumSize,

        Ohne,
    }
}
