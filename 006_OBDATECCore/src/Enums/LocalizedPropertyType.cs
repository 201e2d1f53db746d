namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Kind of a LocalizedPropertyAttribute, e.g. LocalizedPropertyType.Define.
    /// </summary>
    public enum LocalizedPropertyType
    {
        Define
    }
}
