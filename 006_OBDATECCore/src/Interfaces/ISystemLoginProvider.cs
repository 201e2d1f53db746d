/*
 * Supplies a Windows user name and a computer name as strings.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface ISystemLoginProvider
    {
        string WinUser();
        string Rechnername();
    }
}
