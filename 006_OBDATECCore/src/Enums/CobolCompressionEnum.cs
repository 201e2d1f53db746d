/*
 * Cobol number storage forms with implicit values 0, 1 and 2.
 */
namespace OBDATEC.Core.Enums
{
    public enum CobolCompressionEnum
    {
        Uncompressed,

        Comp,

        Comp3
    }
}
