/*
 * Represents one firm's SService ini, linked back to its IPfadIni, with the names of its log,
 * version and backup files and a validity flag. Settings and log settings are read, saved and
 * deleted by section and setting enums, and saves and deletes report success as a bool. It also
 * lists history servers, checks communication settings and returns any errors as strings, and can
 * clean itself up.
 */
using OBDATEC.Core.Enums;
using System;
using System.Collections.Generic;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface ISServiceIni
    {
        IPfadIni PfadIni { get; }
        string Datei { get; }
        string LogDatei { get; }
        string VersionDatei { get; }
        string BackupDatei { get; }
        int Firma { get; }
        bool IsValid { get; }

        string GetSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting);
        bool SaveSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, string wert);
        string GetSettingLog(SServiceIniSectionEnum section, SServiceIniSettingEnum setting);
        bool SaveSettingLog(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, string wert);
        bool DeleteSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting);
        List<string> GetHistoryServer();
        bool CheckCommunicationSettings(out List<string> fehler);
        /// <summary>
        /// Obsolete makes every call compile with a warning.
        /// </summary>
        [Obsolete("Eigentlich nur aus dem Toolkit heraus verwenden.")]
        void SetWbDefaultSettings();
        bool CleanupSServiceIni();
    }
}
