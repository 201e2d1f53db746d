namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Kind of form a calculation interface shows. The tree uses the type only, no
    /// member.
    /// </summary>
    public enum FormularArtEnum
    {
    }
}
