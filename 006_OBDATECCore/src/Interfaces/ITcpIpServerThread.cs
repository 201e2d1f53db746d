/*
 * Handles one server-side connection with start and close, and exposes its socket, Guid id,
 * timestamp and finished flag.
 */
using System;

namespace OBDATEC.Core.Interfaces
{
    public interface ITcpIpServerThread
    {
        void Start();
        void Close();
        DateTime Timestamp { get; }
        Guid Id { get; }
        System.Net.Sockets.Socket Socket { get; }
        bool Finished { get; }
    }
}
