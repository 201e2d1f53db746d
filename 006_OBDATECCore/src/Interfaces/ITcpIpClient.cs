/*
 * Sends text or bytes and returns the reply, and exposes the target IP address and port. The text
 * encoding is optional and defaults to null.
 */
using System.Text;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface ITcpIpClient
    {
        string SendAndReceive(string text, Encoding encoding = null);
        byte[] SendAndReceive(byte[] data);
        void Close();
        string IpAddress { get; }
        int Port { get; }
    }

}
