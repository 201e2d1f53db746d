/*
 * Read-write Bezeichnung string; IArbeitswertTeil requires it of its detail type.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IBezeichnung
    {
        string Bezeichnung { get; set; }
    }
}
