/*
 * Exposes one read-only boolean, AuftragBarcodesAufBildschirmAnzeigen.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IAuftragBarcodesAufBildschirmAnzeigen
    {
        bool AuftragBarcodesAufBildschirmAnzeigen { get; }
    }
}
