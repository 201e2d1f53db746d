/*
 * Exposes its client threads as a list and can be closed.
 */
using System.Collections.Generic;
using System.Net.Sockets;

namespace OBDATEC.Core.Interfaces
{
    public interface ITcpIpServer
    {
        List<ITcpIpServerThread> Clients { get; }
        void Close();
    }
}
