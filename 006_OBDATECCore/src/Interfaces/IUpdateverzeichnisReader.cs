/*
 * Supplies the update directory as a string.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IUpdateverzeichnisReader
    {
        string GetUpdateVerzeichnis();
    }
}
