namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Result of a licence request to the licence server. The tree uses the type only,
    /// no member.
    /// </summary>
    public enum LizenzanforderungErgebnis
    {
    }
}
