/*
 * Combines a client container with data access and can return a nullable remapped client id.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IWBBasisListeClientContainer : IWBClientContainer, IWBClientContainerDatenzugriff
    {
        long? GetUmgeschluesselteMandantId();
    }
}
