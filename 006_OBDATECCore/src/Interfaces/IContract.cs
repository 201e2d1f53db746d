/*
 * Extends IKalkulationParameter with a read-only contract ID and name.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IContract : IKalkulationParameter
    {
        long ContractID { get; }
        string ContractName { get; }
    }
}
