/*
 * Wraps one calsalor.ini file and exposes its server path, its protocol switch and its numbered
 * protocol filters, reading and writing them through an IniFile. Instances come only from Erzeuge,
 * which returns null unless the file exists. The private constructor logs the file's directory and
 * file access rights before opening it. Everything concerning pfad.ini and the sservice files goes
 * to a PfadIni built lazily from this object on first use. When that PfadIni cannot be created,
 * every delegating member returns an empty string, false, null or an empty list instead of
 * throwing.
 */
using System.Collections.Generic;
using System.IO;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    public class CalsalorIni : ICalsalorIni
    {
        public const string DateiName = "calsalor.ini";
        private readonly IniFile     m_IniFile;
        private          IPfadIni    m_PfadIni;

        /// <summary>
        /// Resolves the file name inside the given directory with its on-disk casing. An empty
        /// result or a file that does not exist yields null, so callers must treat null as a
        /// missing calsalor.ini.
        /// </summary>
        public static ICalsalorIni Erzeuge(string verzeichnis)
        {
            ICalsalorIni calsalorIni = null;
            string calsalorIniFileName = WBPath.Combine(verzeichnis, DateiName).GetFilesystemCasingFile();
            if (!string.IsNullOrEmpty(calsalorIniFileName))
            {
                FileInfo fileInfo = WBFileSystemHelper.GetFileInfo(calsalorIniFileName, true);
                if (fileInfo.Exists)
                {
                    calsalorIni = new CalsalorIni(fileInfo);
                }
            }

            return calsalorIni;
        }

        private CalsalorIni(FileInfo fi)
        {
            // Logs one line at level Always with the full path, then the directory rights and then
            // the file rights. Each is shown as Lesen, Schreiben, Lesen/Schreiben, or Keine when
            // neither flag is set.
            WBProtocol.Log(ProtocolLevel.Always, () =>
            {
                var text = new System.Text.StringBuilder();
                text.Append("Verwendete CALSALOR.INI: " + fi.FullName);
                if (fi.Exists)
                {
                    var rechte = WBFileSystemHelper.GetAccessRights(fi);
                    var rechteText = new System.Text.StringBuilder();
                    if (rechte.HasFlag(WbFileSystemRightsEnum.ReadDirectory))
                    {
                        rechteText.Append("Lesen");
                    }

                    if (rechte.HasFlag(WbFileSystemRightsEnum.WriteDirectory))
                    {
                        rechteText.AppendWithSeperator("Schreiben", "/");
                    }

                    if (rechteText.Length == 0)
                    {
                        rechteText.Append("Keine");
                    }

                    text.Append(string.Format(", Verzeichnisrechte: {0}", rechteText));
                    // The same builder is reused for the file rights, so it must be emptied after
                    // the directory part has been appended.
                    rechteText.Clear();
                    if (rechte.HasFlag(WbFileSystemRightsEnum.ReadFile))
                    {
                        rechteText.Append("Lesen");
                    }

                    if (rechte.HasFlag(WbFileSystemRightsEnum.WriteFile))
                    {
                        rechteText.AppendWithSeperator("Schreiben", "/");
                    }

                    if (rechteText.Length == 0)
                    {
                        rechteText.Append("Keine");
                    }

                    text.Append(string.Format(", Dateirechte: {0}", rechteText));
                }
                else
                {
                    text.Append(", Datei nicht vorhanden");
                }

                return text.ToString();
            });
            m_IniFile = new IniFile(fi);
        }

        public string Datei => m_IniFile.Filename;

        /// <summary>
        /// Read from key SERVERPFAD in section PFADSERVER and adjusted to the directory casing on
        /// disk. It is also the base for the fallback pfad.ini name in PfadIniDateiName.
        /// </summary>
        public string Serverpfad => m_IniFile.Lesen("PFADSERVER", "SERVERPFAD", true).GetFilesystemCasingDirectory();

        /// <summary>
        /// Converted from key AUSGEBEN in section PROTOKOLL, using JA and NEIN as the true and
        /// false words.
        /// </summary>
        public bool ProtokollAusgeben => WBConvert.ToBool(m_IniFile.Lesen("PROTOKOLL", "AUSGEBEN", true), "JA", "NEIN");

        /// <summary>
        /// Only indexes 1 to 99 are read, so the key is always FILTER plus two digits; for example,
        /// index 7 gives FILTER07 in section PROTOKOLL. Any other index returns an empty string
        /// without touching the file.
        /// </summary>
        public string GetFilter(int index)
        {
            var value = string.Empty;
            if (index > 0 && index < 100)
            {
                var name = string.Format("{0}{1:D2}", "FILTER", index);
                value = m_IniFile.Lesen("PROTOKOLL", name, true);
            }

            return value;
        }

        /// <summary>
        /// Uses the same 1 to 99 range and key naming as GetFilter. An out-of-range index returns
        /// false without writing; otherwise the result of the IniFile write is passed on.
        /// </summary>
        public bool SetFilter(int index, string value)
        {
            var result = false;
            if (index > 0 && index < 100)
            {
                var name = string.Format("{0}{1:D2}", "FILTER", index);
                result = m_IniFile.Schreiben("PROTOKOLL", name, value);
            }

            return result;
        }

        /// <summary>
        /// Created from this instance on first access. Only a non-null result is cached, so a
        /// failed creation is tried again on every later access.
        /// </summary>
        public IPfadIni PfadIni => m_PfadIni ?? (m_PfadIni = OBDATEC.Core.PfadIni.Erzeuge(this));

        public string PfadIniDateiName
        {
            get
            {
                // Without a PfadIni the name is still derived, by joining Serverpfad with pfad.ini
                // and correcting it to the on-disk casing.
                if (PfadIni == null)
                {
                    return WBPath.Combine(Serverpfad, "pfad.ini").GetFilesystemCasingFile();
                }

                return PfadIni.Datei;
            }
        }

        /// <summary>
        /// Each sservice member below forwards the company number to PfadIni (default 1). When
        /// there is no PfadIni, it answers null, an empty string or false.
        /// </summary>
        public ISServiceIni GetSServiceIni(int firma = 1)
        {
            ISServiceIni sserviceIni = null;
            if (PfadIni != null)
            {
                sserviceIni = PfadIni.GetSServiceIni(firma);
            }

            return sserviceIni;
        }

        public string GetSServiceIniFilename(int firma = 1)
        {
            string filename = string.Empty;
            if (PfadIni != null)
            {
                filename = PfadIni.GetSServiceIniFilename(firma);
            }

            return filename;
        }

        public string GetSServiceLogFilename(int firma = 1)
        {
            string filename = string.Empty;
            if (PfadIni != null)
            {
                filename = PfadIni.GetSServiceLogFilename(firma);
            }

            return filename;
        }

        public string GetSServiceVersionFilename(int firma = 1)
        {
            string filename = string.Empty;
            if (PfadIni != null)
            {
                filename = PfadIni.GetSServiceVersionFilename(firma);
            }

            return filename;
        }

        public string GetSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting,
                                         int             firma = 1)
        {
            string value = string.Empty;
            if (PfadIni != null)
            {
                value = PfadIni.GetSServiceSetting(section, setting, firma);
            }

            return value;
        }

        public bool SaveSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting,
                                        string          wert,
                                        int             firma = 1)
        {
            return PfadIni?.SaveSServiceSetting(section, setting, wert, firma) ?? false;
        }

        public string GetSServiceLogSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting,
                                            int             firma = 1)
        {
            string value = string.Empty;
            if (PfadIni != null)
            {
                value = PfadIni.GetSServiceLogSetting(section, setting, firma);
            }

            return value;
        }

        public bool SaveSServiceLogSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting,
                                           string          wert,
                                           int             firma = 1)
        {
            return PfadIni?.SaveSServiceLogSetting(section, setting, wert, firma) ?? false;
        }

        public bool DeleteSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting,
                                          int             firma = 1)
        {
            return PfadIni?.DeleteSServiceSetting(section, setting, firma) ?? false;
        }

        /// <summary>
        /// Always returns a new list filled with PfadIni's entries, so callers may change it.
        /// Without a PfadIni the list is empty.
        /// </summary>
        public List<string> GetHistoryServer(int firma = 1)
        {
            var result = new List<string>();
            if (PfadIni != null)
            {
                result.AddRange(PfadIni.GetHistoryServer(firma));
            }

            return result;
        }

        public bool CleanupCalsalorIni()
        {
            return m_IniFile.Cleanup();
        }

        public bool CleanupPfadIni()
        {
            return PfadIni?.CleanupPfadIni() ?? false;
        }

        /// <summary>
        /// Returns false when there is no PfadIni or PfadIni has no sservice object for that
        /// company; otherwise returns the cleanup result.
        /// </summary>
        public bool CleanupSServiceIni(int firma)
        {
            return PfadIni?.GetSServiceIni(firma)?.CleanupSServiceIni() ?? false;
        }

        /// <summary>
        /// Returns an empty list without a PfadIni; otherwise passes on whatever PfadIni.Firmen
        /// returns.
        /// </summary>
        public List<int> Firmen
        {
            get
            {
                if (PfadIni == null)
                {
                    return new List<int>();
                }

                return PfadIni.Firmen;
            }
        }

    }
}
