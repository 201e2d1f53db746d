namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Style of the indeterminate progress display of a status bar. The tree uses the
    /// type only, no member.
    /// </summary>
    public enum MarqueeStyleEnum
    {
    }
}
