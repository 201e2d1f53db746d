/*
 * Exposes a read-only BarcodeText string.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IBarcode
    {
        string BarcodeText { get; }
    }
}
