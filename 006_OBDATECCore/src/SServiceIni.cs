/*
 * Reads and writes one company's service settings. Two IniFile instances, built once from the
 * given folder, back the main file and its log file. The setting accessors turn a section enum and
 * a setting enum into strings before calling IniFile.Lesen or Schreiben. The version and backup
 * files are only exposed as full paths. GetHistoryServer, CheckCommunicationSettings and
 * SetWbDefaultSettings build on the main file: they scan numbered keys, check addresses and ports
 * in all sections, and fill in a default address.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    /// <summary>
    /// One company's service ini sservice.ini with its log file sservice.log (same INI layout,
    /// written by the services), version file sservice.ver and backup sservice.bak, all in the
    /// folder given by the path ini. A section is named by SServiceIniSectionEnum.GetSection, a key
    /// by SServiceIniSettingEnum.GetSchluessel; the history servers are the keys historyserver01
    /// to historyserver99 of section STANDARD.
    /// </summary>
    public class SServiceIni : ISServiceIni
    {
        /// <summary>
        /// File names of the four files; the constructor combines each with the same folder, so all
        /// four sit side by side.
        /// </summary>
        public const string DateiName = "sservice.ini";
        public const string LogDateiName = "sservice.log";
        public const string VersionDateiName = "sservice.ver";
        public const string BackupDateiName = "sservice.bak";
        /// <summary>
        /// Both IniFile instances are created once in the constructor, and every read or write of a
        /// setting goes through one of them.
        /// </summary>
        private readonly IniFile m_IniFile;
        private readonly IniFile m_LogFile;

        internal SServiceIni(IPfadIni pfadIni, int firma, string verzeichnis)
        {
            PfadIni = pfadIni;
            Firma = firma;
            m_IniFile = new IniFile(WBFileSystemHelper.GetFileInfo(WBPath.Combine(verzeichnis, DateiName).GetFilesystemCasingFile(), true));
            m_LogFile = new IniFile(WBFileSystemHelper.GetFileInfo(WBPath.Combine(verzeichnis, LogDateiName).GetFilesystemCasingFile(), true));
            // The version and backup files are only resolved to full paths; this class never opens
            // them.
            VersionDatei = WBFileSystemHelper.GetFileInfo(WBPath.Combine(verzeichnis, VersionDateiName).GetFilesystemCasingFile(), true).FullName;
            BackupDatei = WBFileSystemHelper.GetFileInfo(WBPath.Combine(verzeichnis, BackupDateiName).GetFilesystemCasingFile(), true).FullName;
        }

        public IPfadIni PfadIni { get; }
        public string Datei => m_IniFile.Filename;
        public string LogDatei => m_LogFile.Filename;
        public string VersionDatei { get; }
        public string BackupDatei { get; }
        public int Firma { get; }

        /// <summary>
        /// False for a missing, empty or garbled file (see IniFile.IstGueltig).
        /// </summary>
        public bool IsValid => m_IniFile.IstGueltig;

        public string GetSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting)
        {
            // Section and key strings come from the enum extensions, so a changed name in
            // GetSection or GetSchluessel changes which entry is read.
            return m_IniFile.Lesen(section.GetSection(), setting.GetSchluessel(), true);
        }

        public bool SaveSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, string wert)
        {
            return m_IniFile.Schreiben(section.GetSection(), setting.GetSchluessel(), wert);
        }

        public string GetSettingLog(SServiceIniSectionEnum section, SServiceIniSettingEnum setting)
        {
            return m_LogFile.Lesen(section.GetSection(), setting.GetSchluessel(), true);
        }

        public bool SaveSettingLog(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, string wert)
        {
            return m_LogFile.Schreiben(section.GetSection(), setting.GetSchluessel(), wert);
        }

        public bool DeleteSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting)
        {
            // A delete is expressed as writing null for the key through Schreiben on the main
            // file; the log file is not touched.
            return m_IniFile.Schreiben(section.GetSection(), setting.GetSchluessel(), null);
        }

        public List<string> GetHistoryServer()
        {
            var result = new List<string>();
            // Indexes 1 to 99 give the keys historyserver01 to historyserver99 via the D2 format,
            // e.g. index 7 becomes historyserver07. Gaps are allowed, empty entries are skipped,
            // and the list keeps index order.
            for (var index = 1; index < 100; index++)
            {
                var server = m_IniFile.Lesen(SServiceIniSectionEnum.Standard.GetSection(), string.Format("{0}{1:D2}", "historyserver", index), true);
                if (!string.IsNullOrEmpty(server))
                {
                    result.Add(server);
                }
            }

            return result;
        }

        /// <summary>
        /// Checks every section's ipintern/ipextern (host name or IP address) and
        /// portintern/portextern (1 to 65535); empty settings are not checked.
        /// </summary>
        public bool CheckCommunicationSettings(out List<string> fehler)
        {
            fehler = new List<string>();
            foreach (var section in Enum.GetValues(typeof(SServiceIniSectionEnum)).Cast<SServiceIniSectionEnum>())
            {
                foreach (var setting in new[] { SServiceIniSettingEnum.IpIntern, SServiceIniSettingEnum.IpExtern })
                {
                    var wert = GetSetting(section, setting);
                    // Uri.CheckHostName returns Unknown for text that is neither a valid DNS name
                    // nor an IPv4 or IPv6 address, e.g. a value containing a space; an empty value
                    // is not checked.
                    if (wert.Length > 0 && Uri.CheckHostName(wert) == UriHostNameType.Unknown)
                    {
                        fehler.Add(string.Format("[{0}] {1}={2}: ungültige Adresse", section.GetSection(), setting.GetSchluessel(), wert));
                    }
                }

                foreach (var setting in new[] { SServiceIniSettingEnum.PortIntern, SServiceIniSettingEnum.PortExtern })
                {
                    var wert = GetSetting(section, setting);
                    // NumberStyles.None allows digits only, so a sign or surrounding blanks fail
                    // the parse. 0 and 65536 fail the range check, while 80 passes.
                    if (wert.Length > 0 && (!int.TryParse(wert, NumberStyles.None, CultureInfo.InvariantCulture, out var port) || port < 1 || port > 65535))
                    {
                        fehler.Add(string.Format("[{0}] {1}={2}: ungültiger Port", section.GetSection(), setting.GetSchluessel(), wert));
                    }
                }
            }

            // Identical messages, e.g. from two enum members whose GetSection yields the same
            // name, are listed once. The result is true only when no message remains.
            fehler = fehler.Distinct().ToList();
            return fehler.Count == 0;
        }

        /// <summary>
        /// Sets an empty ipintern of section STANDARD to 127.0.0.1, the address the services fall
        /// back to (DiensteEnumExtensions.GetServer).
        /// </summary>
        [Obsolete("Eigentlich nur aus dem Toolkit heraus verwenden.")]
        public void SetWbDefaultSettings()
        {
            // An existing address is left as it is, and the result of SaveSetting is not checked.
            if (string.IsNullOrEmpty(GetSetting(SServiceIniSectionEnum.Standard, SServiceIniSettingEnum.IpIntern)))
            {
                SaveSetting(SServiceIniSectionEnum.Standard, SServiceIniSettingEnum.IpIntern, "127.0.0.1");
            }
        }

        public bool CleanupSServiceIni()
        {
            // Only sservice.ini is cleaned up; the log file stays as it is.
            return m_IniFile.Cleanup();
        }
    }
}
