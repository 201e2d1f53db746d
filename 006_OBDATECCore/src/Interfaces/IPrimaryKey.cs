/*
 * Exposes a record's primary key as a settable string.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IPrimaryKey
    {
        string PrimaryKey { get; set; }
    }
}
