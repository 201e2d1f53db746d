/*
 * Maps each path setting to an INI section and key and hands the actual reading and writing to an
 * IniFile over pfad.ini. IniFile reads the file anew on every call, so nothing is cached here
 * beyond the file and the CalsalorIni reference, and changes made by other processes show up at
 * once. Instances come only from Erzeuge, which yields null instead of an object when the file
 * cannot be found. Each SService call builds a fresh SServiceIni from the company's ROOTSERVER
 * server path and falls back to an empty string, false or an empty list when that path is missing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    /// <summary>
    /// The path settings file pfad.ini under the server path of calsalor.ini. A section is named by
    /// PfadIniSectionEnum.GetSection (make-dependent sections carry the make's short code, e.g.
    /// "RE-ET"), a key by PfadIniSettingEnum.GetSchluessel with the company, e.g. "01-SERVERPFAD".
    /// Redirections are kept in section GLOBAL, the update time in ZEITSTEMPEL/AKTUALISIERUNG.
    /// </summary>
    public class PfadIni : IPfadIni
    {
        public const string DateiName = "pfad.ini";
        /// <summary>
        /// Used with the invariant culture for both reading and writing, so the value round-trips;
        /// fractions of a second are lost, so a time read back has zero milliseconds.
        /// </summary>
        private const string ZeitstempelFormat = "yyyy-MM-dd HH:mm:ss";
        private readonly IniFile m_IniFile;

        /// <summary>
        /// Returns null when calsalor.ini names no server path or pfad.ini is not found there.
        /// </summary>
        public static IPfadIni Erzeuge(CalsalorIni calsalorIni)
        {
            // Stays null on every path that fails: no server path, no resolved file name, or no
            // existing file.
            IPfadIni pfadIni = null;
            if (!string.IsNullOrEmpty(calsalorIni.Serverpfad))
            {
                string pfadIniFileName = WBPath.Combine(calsalorIni.Serverpfad, DateiName).GetFilesystemCasingFile();
                if (!string.IsNullOrEmpty(pfadIniFileName))
                {
                    // Existence is checked on the FileInfo itself, so a PfadIni is only created
                    // for a file that is present now.
                    FileInfo fileInfo = WBFileSystemHelper.GetFileInfo(pfadIniFileName, true);
                    if (fileInfo.Exists)
                    {
                        pfadIni = new PfadIni(calsalorIni, fileInfo);
                    }
                }
            }

            return pfadIni;
        }

        private PfadIni(ICalsalorIni calsalorIni, FileInfo fi)
        {
            CalsalorIni = calsalorIni;
            m_IniFile = new IniFile(fi);
        }

        public ICalsalorIni CalsalorIni { get; }

        /// <summary>
        /// The companies 1 to 99 that have a server path in section ROOTSERVER.
        /// </summary>
        public List<int> Firmen
        {
            get
            {
                var firmen = new List<int>();
                // Each of the 99 checks reads the file again through IniFile. A key with an empty
                // value still counts as present, so a company with SERVERPFAD= is listed.
                for (var firma = 1; firma < 100; firma++)
                {
                    if (m_IniFile.SchluesselExistiert(PfadIniSectionEnum.Rootserver.GetSection(), PfadIniSettingEnum.Serverpfad.GetSchluessel(firma)))
                    {
                        firmen.Add(firma);
                    }
                }

                return firmen;
            }
        }

        public string Datei => m_IniFile.Filename;

        /// <summary>
        /// Stored as yyyy-MM-dd HH:mm:ss; missing or unreadable gives DateTime.MinValue.
        /// </summary>
        public DateTime Aktualisierung
        {
            get
            {
                // The value is trimmed before parsing; an empty or differently formatted value
                // fails TryParseExact and gives DateTime.MinValue.
                var wert = m_IniFile.Lesen(PfadIniSectionEnum.Zeitstempel.GetSection(), PfadIniSettingEnum.Aktualisierung.GetSchluessel(0), true);
                return DateTime.TryParseExact(wert, ZeitstempelFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var datum)
                    ? datum
                    : DateTime.MinValue;
            }
            set
            {
                // The result of Schreiben is discarded, so a failed write goes unnoticed by the
                // caller.
                m_IniFile.Schreiben(PfadIniSectionEnum.Zeitstempel.GetSection(), PfadIniSettingEnum.Aktualisierung.GetSchluessel(0),
                                    value.ToString(ZeitstempelFormat, CultureInfo.InvariantCulture));
            }
        }

        public string GetServerpfad(PfadIniSectionEnum section, int firma = 1, FabrikatEnum fabrikat = FabrikatEnum.Sonstige)
        {
            // Only the first section of that name is searched; a missing file, section or key
            // gives an empty string.
            return m_IniFile.Lesen(section.GetSection(fabrikat), PfadIniSettingEnum.Serverpfad.GetSchluessel(firma), true);
        }

        public bool SetServerpfad(PfadIniSectionEnum section, string pfad, int firma = 1, FabrikatEnum fabrikat = FabrikatEnum.Sonstige)
        {
            // A null pfad deletes the key; a missing section is appended at the end of the file.
            return m_IniFile.Schreiben(section.GetSection(fabrikat), PfadIniSettingEnum.Serverpfad.GetSchluessel(firma), pfad);
        }

        public string GetVerzeichnis(PfadIniSectionEnum section, int firma = 1, FabrikatEnum fabrikat = FabrikatEnum.Sonstige)
        {
            return m_IniFile.Lesen(section.GetSection(fabrikat), PfadIniSettingEnum.Verzeichnis.GetSchluessel(firma), true);
        }

        public bool SetVerzeichnis(PfadIniSectionEnum section, string pfad, int firma = 1, FabrikatEnum fabrikat = FabrikatEnum.Sonstige)
        {
            return m_IniFile.Schreiben(section.GetSection(fabrikat), PfadIniSettingEnum.Verzeichnis.GetSchluessel(firma), pfad);
        }

        public string GetUmsteuerung(int firma)
        {
            // Returned as stored text; the caller has to parse the target company itself.
            return m_IniFile.Lesen(PfadIniSectionEnum.Global.GetSection(), PfadIniSettingEnum.Umsteuerung.GetSchluessel(firma), true);
        }

        public bool SetUmsteuerung(int firma, int aufFirma)
        {
            // Written with the invariant culture so that the number reads back the same on any
            // machine.
            return m_IniFile.Schreiben(PfadIniSectionEnum.Global.GetSection(), PfadIniSettingEnum.Umsteuerung.GetSchluessel(firma),
                                       aufFirma.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The company's service files lie in its ROOTSERVER server path; without one there is no
        /// service ini and the result is null.
        /// </summary>
        public ISServiceIni GetSServiceIni(int firma = 1)
        {
            // Uses the default make, so the ROOTSERVER section is looked up without a make code.
            string verzeichnis = GetServerpfad(PfadIniSectionEnum.Rootserver, firma);
            // Nothing is cached: every SService method below builds a new instance and reads
            // pfad.ini again.
            return string.IsNullOrEmpty(verzeichnis) ? null : new SServiceIni(this, firma, verzeichnis);
        }

        public string GetSServiceIniFilename(int firma = 1)
        {
            return GetSServiceIni(firma)?.Datei ?? string.Empty;
        }

        public string GetSServiceLogFilename(int firma = 1)
        {
            return GetSServiceIni(firma)?.LogDatei ?? string.Empty;
        }

        public string GetSServiceVersionFilename(int firma = 1)
        {
            return GetSServiceIni(firma)?.VersionDatei ?? string.Empty;
        }

        public string GetSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, int firma = 1)
        {
            return GetSServiceIni(firma)?.GetSetting(section, setting) ?? string.Empty;
        }

        public bool SaveSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, string wert, int firma = 1)
        {
            return GetSServiceIni(firma)?.SaveSetting(section, setting, wert) ?? false;
        }

        public string GetSServiceLogSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, int firma = 1)
        {
            return GetSServiceIni(firma)?.GetSettingLog(section, setting) ?? string.Empty;
        }

        public bool SaveSServiceLogSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, string wert, int firma = 1)
        {
            return GetSServiceIni(firma)?.SaveSettingLog(section, setting, wert) ?? false;
        }

        public bool DeleteSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, int firma = 1)
        {
            return GetSServiceIni(firma)?.DeleteSetting(section, setting) ?? false;
        }

        public List<string> GetHistoryServer(int firma = 1)
        {
            return GetSServiceIni(firma)?.GetHistoryServer() ?? new List<string>();
        }

        public bool SServiceIniValid(int firma = 1)
        {
            return GetSServiceIni(firma)?.IsValid ?? false;
        }

        public bool CleanupPfadIni()
        {
            // Keys that sit only in a later section of the same name become findable after this,
            // since Cleanup merges them into the first section, which is the only one Suchen looks
            // at. Keys with empty values are dropped, so Firmen no longer lists their companies.
            return m_IniFile.Cleanup();
        }
    }
}
