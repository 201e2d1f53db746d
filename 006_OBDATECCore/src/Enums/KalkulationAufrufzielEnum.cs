namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Page the browser of a calculation interface has called up. The tree uses the type
    /// only, no member.
    /// </summary>
    public enum KalkulationAufrufzielEnum
    {
    }
}
