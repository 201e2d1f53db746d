/*
 * Reports a record's lock state by data type and id, along with the locking user and computer
 * name.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface ISperrinformation
    {
        string Datentyp { get; }
        long Id { get; }
        bool IstGesperrt { get; }
        string SperrUser { get; }
        string SperrRechnername { get; }
    }
}
