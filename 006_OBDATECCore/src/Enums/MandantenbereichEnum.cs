namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Area of a client's data that rights and access are granted for. The tree uses
    /// the type only, no member.
    /// </summary>
    public enum MandantenbereichEnum
    {
    }
}
