/*
 * Keeps one process-wide provider that finds calsalor.ini, opens it through CalsalorIni and offers
 * null-tolerant access to it, and through it to pfad.ini and the per-company sservice files. The
 * instance is built lazily by Instanz or replaced by SetProvider. Each constructor picks the
 * directory, opens the file, logs when it is missing and then runs BackupSservice once. When
 * calsalor.ini or pfad.ini is missing, getters return empty strings, MinValue, false or empty
 * lists, and setters return false and log a warning. Callers therefore check CalsalorIniValid or
 * PfadIniValid when they need to tell missing configuration apart from empty values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using OBDATEC.Core.Cryptography;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    public class CalsalorIniProvider
    {
        /// <summary>
        /// Null when calsalor.ini was not found; every member checks it before use.
        /// </summary>
        private readonly ICalsalorIni m_CalsalorIni;

        private static CalsalorIniProvider m_Instanz;

        /// <summary>
        /// If nothing was set earlier, the first read builds the instance with the parameterless
        /// constructor, which requires calsalor.ini and searches GetDavIniVerzeichnis. A
        /// SetProvider call before that read decides the directory and the log level instead.
        /// </summary>
        public static CalsalorIniProvider Instanz => m_Instanz ?? (m_Instanz = new CalsalorIniProvider());

        /// <summary>
        /// Replaces the shared instance at once and always treats calsalor.ini as required. A null
        /// or empty directory falls back to GetDavIniVerzeichnis.
        /// </summary>
        public static void SetProvider(string verzeichnis)
        {
            m_Instanz = new CalsalorIniProvider(verzeichnis, true);
        }

        /// <summary>
        /// Replaces the shared instance using the default directory. The flag only decides whether
        /// a missing file is logged as an error or as a warning.
        /// </summary>
        public static void SetProvider(bool calsalorIniRequired)
        {
            m_Instanz = new CalsalorIniProvider(null, calsalorIniRequired);
        }

        private CalsalorIniProvider(string verzeichnis, bool calsalorIniRequired)
        {
            CalsalorIniRequired = calsalorIniRequired;
            if (string.IsNullOrEmpty(verzeichnis))
            {
                verzeichnis = GetDavIniVerzeichnis();
            }

            CalsalorIniVerzeichnis = verzeichnis;
            // Null when the file is not found. The provider is still built, so its null-tolerant
            // members keep working.
            m_CalsalorIni = CalsalorIni.Erzeuge(verzeichnis);
            if (m_CalsalorIni == null)
            {
                WBProtocol.Log(
                               calsalorIniRequired
                                   ? ProtocolLevel.Error
                                   : ProtocolLevel.Warning, () => "Die Datei 'CALSALOR.INI' ist nicht im Verzeichnis '" +
                                                                  verzeichnis                                       +
                                                                  "' vorhanden.");
            }

            // Runs even when calsalor.ini is missing; in that case it finds no sservice object and
            // does nothing.
            BackupSservice();
        }

        /// <summary>
        /// Follows the same steps as the other constructor, with the required flag fixed to true,
        /// so a missing file is always logged as an error.
        /// </summary>
        private CalsalorIniProvider()
        {
            CalsalorIniRequired = true;
            CalsalorIniVerzeichnis = GetDavIniVerzeichnis();
            m_CalsalorIni = CalsalorIni.Erzeuge(CalsalorIniVerzeichnis);
            if (m_CalsalorIni == null)
            {
                WBProtocol.Log(ProtocolLevel.Error, () => "Die Datei 'CALSALOR.INI' ist nicht im Verzeichnis '" +
                                                            CalsalorIniVerzeichnis                                +
                                                            "' vorhanden.");
            }

            BackupSservice();
        }

        public List<int> Firmen
        {
            get
            {
                if (m_CalsalorIni == null)
                {
                    return new List<int>();
                }

                return m_CalsalorIni.Firmen;
            }
        }

        private static string GetDavIniVerzeichnis()
        {
            // Starts from the assembly location and falls back to the temp folder when that is
            // empty. Under an attached debugger it always uses the current working directory
            // instead, so a debug session reads calsalor.ini from there.
            string verzeichnis = AssemblyInformation.AssemblyLocationPath;
            if (string.IsNullOrEmpty(verzeichnis))
            {
                verzeichnis = Path.GetTempPath();
            }

            if (Debugger.IsAttached)
            {
                verzeichnis = Directory.GetCurrentDirectory();
            }

            return verzeichnis;
        }

        public bool CalsalorIniRequired { get; }

        public string CalsalorIniVerzeichnis { get; }

        /// <summary>
        /// Empty when calsalor.ini was not found. Serverpfad and ProtokollAusgeben likewise answer
        /// an empty string or false.
        /// </summary>
        public string CalsalorIniDateiName => m_CalsalorIni?.Datei ?? string.Empty;

        public string Serverpfad => m_CalsalorIni?.Serverpfad ?? string.Empty;

        public bool ProtokollAusgeben => m_CalsalorIni?.ProtokollAusgeben ?? false;

        public string GetFilter(int index)
        {
            return m_CalsalorIni?.GetFilter(index) ?? string.Empty;
        }

        /// <summary>
        /// Forwards to CalsalorIni, which rejects indexes outside 1 to 99. Any false result,
        /// including one caused by a missing calsalor.ini, is logged as a warning naming the file,
        /// the index and the value.
        /// </summary>
        public bool SetFilter(int index, string value)
        {
            var result = m_CalsalorIni?.SetFilter(index, value) ?? false;
            if (result == false)
            {
                WBProtocol.Log(ProtocolLevel.Warning,
                               () =>
                               {
                                   return string.Format(
                                                        "Fehler beim Aktualisieren von {0}, Filter {1} auf {2}",
                                                        Instanz.CalsalorIniDateiName,
                                                        index,
                                                        value);
                               });
            }

            return result;
        }

        /// <summary>
        /// Reading it triggers the lazy creation of PfadIni. It is true only when both calsalor.ini
        /// and pfad.ini could be opened, while CalsalorIniValid checks calsalor.ini alone.
        /// </summary>
        public bool PfadIniValid => m_CalsalorIni?.PfadIni != null;

        public bool CalsalorIniValid => m_CalsalorIni != null;

        public string PfadIniDateiName => m_CalsalorIni?.PfadIniDateiName ?? string.Empty;

        /// <summary>
        /// The three file-name getters answer an empty string when calsalor.ini is missing.
        /// Otherwise they return whatever CalsalorIni gives for the company, which defaults to 1.
        /// </summary>
        public string GetSServiceIniFilename(int firma = 1)
        {
            var inifile = string.Empty;
            if (m_CalsalorIni != null)
            {
                inifile = m_CalsalorIni.GetSServiceIniFilename(firma);
            }

            return inifile;
        }

        public string GetSServiceLogFilename(int firma = 1)
        {
            if (m_CalsalorIni != null)
            {
                return m_CalsalorIni.GetSServiceLogFilename(firma);
            }

            return string.Empty;
        }

        public string GetSServiceVersionFilename(int firma = 1)
        {
            var versionfile = string.Empty;
            if (m_CalsalorIni != null)
            {
                versionfile = m_CalsalorIni.GetSServiceVersionFilename(firma);
            }

            return versionfile;
        }

        /// <summary>
        /// Reads DateTime.MinValue and silently ignores assignments when pfad.ini is not available.
        /// </summary>
        public DateTime Aktualisierung
        {
            get
            {
                var value = DateTime.MinValue;
                if (m_CalsalorIni?.PfadIni != null)
                {
                    value = m_CalsalorIni.PfadIni.Aktualisierung;
                }

                return value;
            }
            set
            {
                if (m_CalsalorIni?.PfadIni != null)
                {
                    m_CalsalorIni.PfadIni.Aktualisierung = value;
                }
            }
        }

        /// <summary>
        /// False when calsalor.ini or pfad.ini is missing, or when the sservice check itself fails.
        /// </summary>
        public bool SServiceIniValid(int firma = 1)
        {
            return m_CalsalorIni?.PfadIni?.SServiceIniValid(firma) ?? false;
        }

        /// <summary>
        /// Acts only when calsalor.ini exists and the sservice file of company 1 is valid. It then
        /// applies SetWbDefaultSettings to the sservice object that PfadIni returns for its default
        /// company.
        /// </summary>
        [Obsolete("Eigentlich nur aus dem Toolkit heraus verwenden.")]
        public void SServiceIniAnpassen()
        {
            if (m_CalsalorIni != null && SServiceIniValid())
            {
                m_CalsalorIni.PfadIni?.GetSServiceIni().SetWbDefaultSettings();
            }
        }

        /// <summary>
        /// The Serverpfad and Verzeichnis getters and setters default to company 1 and
        /// FabrikatEnum.Sonstige. Getters give an empty string and setters give false when pfad.ini
        /// is missing. Every false from a setter is logged as a warning with the section
        /// description, company, Fabrikat and path.
        /// </summary>
        public string GetServerpfad(PfadIniSectionEnum section, int firma = 1,
                                    FabrikatEnum      fabrikat = FabrikatEnum.Sonstige)
        {
            return m_CalsalorIni?.PfadIni?.GetServerpfad(section, firma, fabrikat) ?? string.Empty;
        }

        public bool SetServerpfad(PfadIniSectionEnum section, string pfad, int firma = 1,
                                  FabrikatEnum      fabrikat = FabrikatEnum.Sonstige)
        {
            var result = m_CalsalorIni?.PfadIni?.SetServerpfad(section, pfad, firma, fabrikat) ?? false;
            if (result == false)
            {
                WBProtocol.Log(ProtocolLevel.Warning,
                               () =>
                               {
                                   return string.Format(
                                                        "Fehler beim Aktualisieren von {0}, Serverpfad {1}, Firma {2}, Fabrikat {3} auf {4}",
                                                        Instanz.PfadIniDateiName,
                                                        section.GetDescription(),
                                                        firma,
                                                        fabrikat,
                                                        pfad);
                               });
            }

            return result;
        }

        public string GetVerzeichnis(PfadIniSectionEnum section, int firma = 1,
                                     FabrikatEnum      fabrikat = FabrikatEnum.Sonstige)
        {
            return m_CalsalorIni?.PfadIni?.GetVerzeichnis(section, firma, fabrikat) ?? string.Empty;
        }

        public bool SetVerzeichnis(PfadIniSectionEnum section, string pfad, int firma = 1,
                                   FabrikatEnum      fabrikat = FabrikatEnum.Sonstige)
        {
            var result = m_CalsalorIni?.PfadIni?.SetVerzeichnis(section, pfad, firma, fabrikat) ?? false;
            if (result == false)
            {
                WBProtocol.Log(ProtocolLevel.Warning,
                               () =>
                               {
                                   return string.Format(
                                                        "Fehler beim Aktualisieren von {0}, Verzeichnis {1}, Firma {2}, Fabrikat {3} auf {4}",
                                                        Instanz.PfadIniDateiName,
                                                        section.GetDescription(),
                                                        firma,
                                                        fabrikat,
                                                        pfad);
                               });
            }

            return result;
        }

        /// <summary>
        /// Empty when pfad.ini is missing. SetUmsteuerung writes the target company number and logs
        /// a warning when the write returns false.
        /// </summary>
        public string GetUmsteuerung(int firma)
        {
            return m_CalsalorIni?.PfadIni?.GetUmsteuerung(firma) ?? string.Empty;
        }

        public bool SetUmsteuerung(int firma, int aufFirma)
        {
            var result = m_CalsalorIni?.PfadIni?.SetUmsteuerung(firma, aufFirma) ?? false;
            if (result == false)
            {
                WBProtocol.Log(ProtocolLevel.Warning,
                               () =>
                               {
                                   return string.Format(
                                                        "Fehler beim Aktualisieren von {0}: Umsteuerung von {1} auf {2}",
                                                        Instanz.PfadIniDateiName,
                                                        firma,
                                                        aufFirma);
                               });
            }

            return result;
        }

        public string GetSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting,
                                         int             firma = 1)
        {
            return m_CalsalorIni?.GetSServiceSetting(section, setting, firma) ?? string.Empty;
        }

        public bool SaveSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting,
                                        string          wert,  int firma = 1)
        {
            // A false result is logged with the sservice file name looked up for the same company,
            // so the message names the file that was meant to change.
            var result = m_CalsalorIni?.SaveSServiceSetting(section, setting, wert, firma) ?? false;
            if (result == false)
            {
                WBProtocol.Log(ProtocolLevel.Warning,
                               () =>
                               {
                                   return string.Format("Fehler beim Aktualisieren von {0}, Section {1}, Key {2}, Firma {3} auf {4}",
                                                        Instanz.GetSServiceIniFilename(firma),
                                                        section.GetDescription(),
                                                        setting,
                                                        firma,
                                                        wert);
                               });
            }
            return result;
        }

        public string GetSServiceLogSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting,
                                         int             firma = 1)
        {
            return m_CalsalorIni?.GetSServiceLogSetting(section, setting, firma) ?? string.Empty;
        }

        public bool SaveSServiceLogSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting,
                                        string          wert,  int firma = 1)
        {
            // Follows the same pattern as SaveSServiceSetting, but the warning names the sservice
            // log file.
            var result = m_CalsalorIni?.SaveSServiceLogSetting(section, setting, wert, firma) ?? false;
            if (result == false)
            {
                WBProtocol.Log(ProtocolLevel.Warning,
                               () =>
                               {
                                   return string.Format("Fehler beim Aktualisieren von {0}, Section {1}, Key {2}, Firma {3} auf {4}",
                                                        Instanz.GetSServiceLogFilename(firma),
                                                        section.GetDescription(),
                                                        setting,
                                                        firma,
                                                        wert);
                               });
            }
            return result;
        }

        public bool DeleteSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, int firma = 1)
        {
            // A failed delete, including one caused by a missing calsalor.ini, is logged with the
            // sservice file name for that company.
            var result = m_CalsalorIni?.DeleteSServiceSetting(section, setting, firma) ?? false;
            if (result == false)
            {
                WBProtocol.Log(ProtocolLevel.Warning, () =>
                { return string.Format("Fehler beim Löschen von {0}, Section {1}, Key {2}, Firma {3}",
                                       Instanz.GetSServiceIniFilename(firma),
                                       section.GetDescription(),
                                       setting,
                                       firma);
                });
            }

            return result;
        }

        /// <summary>
        /// Returns a new list, which is empty when calsalor.ini is missing.
        /// </summary>
        public List<string> GetHistoryServer(int firma = 1)
        {
            var result = new List<string>();
            if (m_CalsalorIni != null)
            {
                result.AddRange(m_CalsalorIni.GetHistoryServer(firma));
            }

            return result;
        }

        /// <summary>
        /// The three cleanup helpers are private, so outside code reaches them only through
        /// CleanupAllInis. Each answers false when its file is not available.
        /// </summary>
        private bool CleanupCalsalorIni()
        {
            return m_CalsalorIni?.CleanupCalsalorIni() ?? false;
        }

        private bool CleanupPfadIni()
        {
            return m_CalsalorIni?.CleanupPfadIni() ?? false;
        }

        private bool CleanupSServiceIni(int firma = 1)
        {
            return m_CalsalorIni?.CleanupSServiceIni(firma) ?? false;
        }

        /// <summary>
        /// Keeps a copy of the default company's sservice file as its backup file. When the file is
        /// reported invalid, this copy is used to write it back.
        /// </summary>
        private void BackupSservice()
        {
            try
            {
                var sservice = m_CalsalorIni?.GetSServiceIni();
                // Sicherung der Datei sservice.ini
                if (sservice != null)
                {
                    var sicherung = WBFileInfo.Erzeuge(sservice.BackupDatei);
                    // A valid file is copied over the backup only when the backup does not exist
                    // or its MD5 hash differs, so an unchanged file is not rewritten on every
                    // start.
                    if (sservice.IsValid)
                    {
                        if (sicherung != null)
                        {
                            var hashDatei     = WBHashMd5.ComputeMd5(WBFileInfo.Erzeuge(sservice.Datei));
                            var hashSicherung = WBHashMd5.ComputeMd5(sicherung);
                            if (!sicherung.Exists ||
                                !hashDatei.StringEquals(hashSicherung, StringComparison.CurrentCulture))
                            {
                                WBFile.Copy(sservice.Datei, sservice.BackupDatei, true);
                            }
                        }
                    }
                    else
                    {
                        // For an invalid file, the contents are logged and kept as a copy with
                        // .defekt appended to the full name (sservice.ini becomes
                        // sservice.ini.defekt). The file is then overwritten with the backup if
                        // one exists.
                        WBProtocol.Log(ProtocolLevel.Warning,
                                       () => { return "Sservice.ini " + sservice.Datei + " ist ungültig"; },
                                       methode: nameof(BackupSservice));
                        var fi = WBFileInfo.Erzeuge(sservice.Datei);
                        if (fi != null && fi.Exists)
                        {
                            // Saving the defective copy has its own try block, so an error there
                            // is logged and the restore from the backup below is still attempted.
                            try
                            {
                                var defektText = WBFile.ReadAllText(fi.FullName);
                                WBProtocol.Log(ProtocolLevel.Warning,
                                               () => { return sservice.Datei + " defekt:\n" + defektText; },
                                               methode: nameof(BackupSservice));
                                var defektDatei = WBFileInfo.Erzeuge(fi.FullName + ".defekt");
                                if (defektDatei != null)
                                {
                                    WBFile.Copy(fi.FullName, defektDatei.FullName, true);
                                }
                            }
                            catch (Exception exp)
                            {
                                WBProtocol.Log(ProtocolLevel.Warning,
                                               () =>
                                               { return "Fehler beim Protokollieren und Sichern der defekten sservice.ini"; },
                                               exp,
                                               methode: nameof(BackupSservice));
                            }
                        }

                        if (sicherung != null && sicherung.Exists)
                        {
                            try
                            {
                                var backupText = WBFile.ReadAllText(sicherung.FullName);
                                WBProtocol.Log(ProtocolLevel.Warning,
                                               () => { return sservice.Datei + " gesichert:\n" + backupText; },
                                               methode: nameof(BackupSservice));
                                // The backup is copied back even when the original file no longer
                                // exists, as long as its FileInfo could be created.
                                if (fi != null)
                                {
                                    WBFile.Copy(sservice.BackupDatei, fi.FullName, true);
                                }
                            }
                            catch (Exception exp)
                            {
                                WBProtocol.Log(ProtocolLevel.Warning,
                                               () => { return "Fehler beim Wiederherstellen der korrekten sservice.ini"; },
                                               exp,
                                               methode: nameof(BackupSservice));
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any other error, such as one while hashing or copying a valid file, is logged as
                // a warning and never reaches the constructor.
                WBProtocol.Log(ProtocolLevel.Warning,
                               () => { return "Fehler beim Anlegen der Sicherung der Datei sservice.ini"; },
                               exp,
                               methode: nameof(BackupSservice));
            }
        }

        /// <summary>
        /// Each cleanup call comes before the &amp;&amp;, so all three run even after an earlier
        /// failure. The result is true only when all three succeed; for example, true, false, true
        /// gives false, with every file still processed.
        /// </summary>
        public bool CleanupAllInis(int firma = 1)
        {
            var result = CleanupCalsalorIni();
            result = CleanupPfadIni() && result;
            result = CleanupSServiceIni(firma) && result;
            return result;
        }
    }
}
