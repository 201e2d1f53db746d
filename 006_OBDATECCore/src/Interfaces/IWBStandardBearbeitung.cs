namespace OBDATEC.Core.Interfaces
{
    /// <summary>
    /// Standard editing of a context menu: cut, copy, paste and select all.
    /// </summary>
    public interface IWBStandardBearbeitung : ICut, ICopy, IPaste, ISelectAll
    {
    }
}
