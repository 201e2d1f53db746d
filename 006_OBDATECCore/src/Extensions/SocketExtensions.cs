namespace OBDATEC.Core.Extensions
{
    using System.Net;
    using System.Net.Sockets;

    /// <summary>
    /// Erweiterung <see cref="Socket"/>
    /// </summary>
    public static class SocketExtensions
    {
        /// <summary>
        /// Prüfung ob ein Socket verbunden ist
        /// </summary>
        /// <param name="socket">Socket</param>
        /// <returns>True, wenn verbunden, sonst false</returns>
        public static bool IsConnected(this Socket socket)
        {
            if (socket == null)
            {
                return false;
            }

            try
            {
                // Poll reports readable with nothing available when the peer has closed the
                // connection; that case counts as disconnected. Poll waits 1 microsecond.
                return !(socket.Poll(1, SelectMode.SelectRead) && socket.Available == 0);
            }
            catch (SocketException)
            {
                // Socket errors during the check are treated as not connected.
                return false;
            }
        }

        /// <summary>
        /// Shutdown and close a Socket.
        /// </summary>
        /// <param name="socket">Socket.</param>
        /// <param name="how"><see cref="SocketShutdown"/></param>
        public static void ShutdownAndClose(this Socket socket, SocketShutdown how = SocketShutdown.Both)
        {
            if (socket != null)
            {
                // Shutdown is only attempted on a connected socket; Close always runs.
                if (socket.Connected)
                {
                    socket.Shutdown(how);
                }
                socket.Close();
            }
        }

        /// <summary>
        /// Get IP from an <see cref="EndPoint"/>
        /// </summary>
        /// <param name="endPoint">EndPoint.</param>
        /// <returns>IP.</returns>
        public static string GetIp(this EndPoint endPoint)
        {
            string ip = string.Empty;

            if (endPoint != null)
            {
                // Splitting on ':' works only for "address:port" text; IPv6 endpoints contain more
                // colons and yield an empty string.
                string[] adresse = endPoint.ToString().Split(':');

                if (adresse.Length == 2)
                {
                    ip = adresse[0];
                }
            }

            return ip;
        }
    }
}
