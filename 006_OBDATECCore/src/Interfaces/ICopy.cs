/*
 * Exposes a parameterless Copy action.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface ICopy
    {
        void Copy();
    }
}
