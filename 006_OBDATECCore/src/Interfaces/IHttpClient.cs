/*
 * Sends text or bytes and returns the reply in the same form; the text encoding defaults to null.
 */
using System.Text;

namespace OBDATEC.Core.Interfaces {
    public interface IHttpClient {
        string SendAndReceive(string text, Encoding encoding = null);
        byte[] SendAndReceive(byte[] data);
        void Close();
        string IpAddress { get; }
        int Port { get; }
    }
}
