/*
 * Names trim modes; Default is an alias of Trim, so both equal 0.
 */
namespace OBDATEC.Core.Enums
{
    public enum TrimEnum
    {
        Default   = Trim,
        Trim      = 0,
        TrimStart,
        TrimEnd,
        NoTrim,
    }
}
