/*
 * Exposes one parameterless AuftraegeImportieren call.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IAuftraegeImportieren
    {
        void AuftraegeImportieren();
    }
}
