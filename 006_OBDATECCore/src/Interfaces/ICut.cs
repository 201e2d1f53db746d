/*
 * Exposes a parameterless Cut action.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface ICut
    {
        void Cut();
    }
}
