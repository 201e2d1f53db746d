using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core
{
    /// <summary>
    /// Angaben zum laufenden System.
    /// </summary>
    public static class WBSystemHelper
    {
        /// <summary>
        /// Benutzer, unter denen das Programm als OBDATEC/PELSANEX läuft.
        /// </summary>
        private static readonly string[] m_PelsaNexBenutzer = { "OBDATEC", "PELSANEX" };

        /// <summary>
        /// Läuft das Programm unter einem der OBDATEC/PELSANEX-Benutzer?
        /// </summary>
        public static bool LaeuftAlsPelsaNex()
        {
            return m_PelsaNexBenutzer.Any(b => Environment.UserName.StringEquals(b, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Die erste IPv4-Adresse einer aktiven Netzwerkschnittstelle außer Loopback; ohne
        /// Netzwerk die Loopback-Adresse.
        /// </summary>
        public static string GetLocalIp()
        {
            var adresse = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(u => u.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a));

            return (adresse ?? IPAddress.Loopback).ToString();
        }
    }
}
