/*
 * Marks a type that offers a single parameterless UpdateClient operation.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IUpdateClient
    {
        void UpdateClient();
    }
}
