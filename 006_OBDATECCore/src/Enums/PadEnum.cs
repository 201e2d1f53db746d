/*
 * PadRight and LeftAligned are both 1; PadLeft and RightAligned are both 2.
 */
namespace OBDATEC.Core.Enums
{
    public enum PadEnum
    {
        NoPadding = 0,

        PadRight = 1,
        LeftAligned = 1,

        PadLeft = 2,
        RightAligned = 2
    }
}
