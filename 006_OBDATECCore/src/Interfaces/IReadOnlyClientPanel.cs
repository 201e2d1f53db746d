/*
 * Combines a client container with data access and adds a switch for read-only mode.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IReadOnlyClientPanel : IWBClientContainer, IWBClientContainerDatenzugriff
    {
        void SetReadOnly(bool readOnly);
    }
}
