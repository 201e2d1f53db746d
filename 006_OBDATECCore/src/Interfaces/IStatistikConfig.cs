/*
 * Holds whether bookings outside the date range are imported.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IStatistikConfig
    {
        bool BuchungAusserhalbDatumsbereichImportieren { get; set; }
    }
}
