/*
 * Stores a checksum, computes the current one and refreshes the stored value.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IPruefsumme
    {
        int Pruefsumme { get; set; }
        bool PruefsummeOk { get; }

        int GetPruefsumme();
        void PruefsummeAktualisieren();
    }
}
