/*
 * TCP service contract that adds the TCP/IP server instance and the receiving port.
 */
namespace OBDATEC.Core.Interfaces;

public interface IWBTcpServiceBase : IWBServiceBase
{
    ITcpIpServer Server { get; }
    int EmpfangenPort { get; }
}
