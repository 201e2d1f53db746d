/*
 * Exposes a single settable string Nummer for any implementing type.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface INummer
    {
        string Nummer { get; set; }
    }
}
