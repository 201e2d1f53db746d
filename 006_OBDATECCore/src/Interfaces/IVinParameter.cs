/*
 * Supplies a vehicle identification number as a read-only string.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IVinParameter
    {
        string Vin { get; }
    }
}
