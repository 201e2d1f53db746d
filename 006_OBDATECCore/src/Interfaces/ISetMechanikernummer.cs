/*
 * Lets callers pass an int mechanic number to the implementer.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface ISetMechanikernummer
    {
        void SetMechanikernummer(int mechanikernummer);
    }
}
