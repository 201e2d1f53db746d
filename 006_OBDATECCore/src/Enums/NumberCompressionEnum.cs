/*
 * Four levels in steps of ten; Maximum, at 0, is the default.
 */
namespace OBDATEC.Core.Enums
{
    public enum NumberCompressionEnum
    {
        Maximum = 0,
        Medium = 10,
        Low = 20,
        Minimum = 30
    }
}
