/*
 * Writes a liveness record into the service ini section that the configuration's interface id maps
 * to. It stores the service version and the current timestamp, and, for TCP services, the local IP
 * with the machine name and the receive port. The timestamp, IP and port entries are each read
 * first and deleted if they hold a non-blank value, then saved again. A null configuration, or an
 * interface without a section, writes nothing.
 */
namespace OBDATEC.Core.Extensions
{
    using System;

    using OBDATEC.Core.Enums;
    using OBDATEC.Core.Interfaces;

    /// <summary>
    /// Erweiterung <see cref="ISchnittstelleKonfiguration"/>
    /// </summary>
    public static class SchnittstelleKonfigurationExtensions
    {
        /// <summary>
        /// Schreibt einen Eintrag im Schnittstellen Ini, welcher als Lebenszeichen fungiert
        /// </summary>
        /// <param name="konfiguration">OBDATEC Konfiguration</param>
        /// <param name="service">Service</param>
        public static void WriteAliveTimestamp(
            this ISchnittstelleKonfiguration konfiguration,
            IWBServiceBase service = null)
        {
            // A null configuration turns the call into a no-op, so callers need no null check of
            // their own.
            if (konfiguration != null)
            {
                // The section is found in two steps: the id resolves to an interface, and the
                // interface maps to a service section.
                SServiceIniSectionEnum section = konfiguration.SchnittstelleId.GetSchnittstelle().ToSServiceSection();

                // Only interfaces that map to a service section get an entry; Unbekannt means no
                // section exists.
                if (section != SServiceIniSectionEnum.Unbekannt)
                {
                    // A blank or missing timestamp skips the delete and goes straight to the save
                    // below.
                    if (!string.IsNullOrWhiteSpace(
                        CalsalorIniProvider.Instanz.GetSServiceSetting(section, SServiceIniSettingEnum.Timestamp)))
                    {
                        CalsalorIniProvider.Instanz.DeleteSServiceSetting(
                            section,
                            SServiceIniSettingEnum.Timestamp);
                    }

                    // The version is written as the assembly version followed by the file version
                    // in parentheses.
                    CalsalorIniProvider.Instanz.SaveSServiceLogSetting(
                        section,
                        SServiceIniSettingEnum.ServiceVersion,
                        $"{AssemblyInformation.AssemblyVersion} ({AssemblyInformation.AssemblyFileVersion})");

                    // The local time from DateTimeProvider is formatted to the second with a
                    // 24-hour clock and year-first ordering.
                    CalsalorIniProvider.Instanz.SaveSServiceLogSetting(
                        section,
                        SServiceIniSettingEnum.Timestamp,
                        DateTimeProvider.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                    // A null or non-TCP service stops here, after the version and timestamp, and
                    // writes no network data.
                    if (service is IWBTcpServiceBase tcpService)
                    {
                        if (!string.IsNullOrWhiteSpace(
                            CalsalorIniProvider.Instanz.GetSServiceSetting(section, SServiceIniSettingEnum.IpInternAktuell)))
                        {
                            CalsalorIniProvider.Instanz.DeleteSServiceSetting(
                                section,
                                SServiceIniSettingEnum.IpInternAktuell);
                        }

                        // The value holds the local IP followed by the machine name in
                        // parentheses.
                        CalsalorIniProvider.Instanz.SaveSServiceLogSetting(
                            section,
                            SServiceIniSettingEnum.IpInternAktuell,
                            $"{WBSystemHelper.GetLocalIp()} ({Environment.MachineName})");

                        // The port entry follows the same read, delete and save pattern as the
                        // timestamp.
                        if (!string.IsNullOrWhiteSpace(
                                CalsalorIniProvider.Instanz.GetSServiceSetting(section, SServiceIniSettingEnum.PortInternAktuell)))
                        {
                            CalsalorIniProvider.Instanz.DeleteSServiceSetting(
                                section,
                                SServiceIniSettingEnum.PortInternAktuell);
                        }

                        // A zero port deletes the port entry (null value), so a stale port never
                        // outlives a restart.
                        CalsalorIniProvider.Instanz.SaveSServiceLogSetting(
                            section,
                            SServiceIniSettingEnum.PortInternAktuell,
                            tcpService.EmpfangenPort != default ? tcpService.EmpfangenPort.ToString() : null);
                    }
                }
            }
        }
    }
}
