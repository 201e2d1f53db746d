/*
 * Is configured with a socket and a service, then handles byte payloads for one RequestEnum
 * interface.
 */
using System.Net.Sockets;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface ITcpIpServiceWorker
    {
        void Configure(Socket socket, IWBServiceBase service);
        bool DoWork(byte[] data);
        RequestEnum Schnittstelle { get; }
    }

}
