/*
 * Gets and sets path settings held in the ini named by Datei. Server paths and directories are
 * keyed by section, firm number and make, and each firm can be redirected to another firm. It also
 * gives per-firm access to the SService ini, to its settings and log settings, and to the names of
 * its files. Setters, saves and deletes report their outcome as a bool.
 */
using OBDATEC.Core.Enums;
using System;
using System.Collections.Generic;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface IPfadIni
    {
        ICalsalorIni CalsalorIni { get; }
        List<int> Firmen { get; }
        string Datei { get; }
        DateTime Aktualisierung { get; set; }

        /// <summary>
        /// Firm and make are optional and default to firm 1 and FabrikatEnum.Sonstige, so omitting
        /// them addresses that combination.
        /// </summary>
        string GetServerpfad(PfadIniSectionEnum section, int firma = 1, FabrikatEnum fabrikat = FabrikatEnum.Sonstige);
        bool SetServerpfad(PfadIniSectionEnum section, string pfad, int firma = 1, FabrikatEnum fabrikat = FabrikatEnum.Sonstige);
        string GetVerzeichnis(PfadIniSectionEnum section, int firma = 1, FabrikatEnum fabrikat = FabrikatEnum.Sonstige);
        bool SetVerzeichnis(PfadIniSectionEnum section, string pfad, int firma = 1, FabrikatEnum fabrikat = FabrikatEnum.Sonstige);
        string GetUmsteuerung(int firma);
        /// <summary>
        /// The target firm goes in as an int, but GetUmsteuerung returns it as a string.
        /// </summary>
        bool SetUmsteuerung(int firma, int aufFirma);

        ISServiceIni GetSServiceIni(int firma = 1);
        string GetSServiceIniFilename(int firma = 1);
        string GetSServiceLogFilename(int firma = 1);
        string GetSServiceVersionFilename(int firma = 1);
        string GetSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, int firma = 1);
        bool SaveSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, string wert, int firma = 1);
        string GetSServiceLogSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, int firma = 1);
        bool SaveSServiceLogSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, string wert, int firma = 1);
        bool DeleteSServiceSetting(SServiceIniSectionEnum section, SServiceIniSettingEnum setting, int firma = 1);
        List<string> GetHistoryServer(int firma = 1);
        bool SServiceIniValid(int firma = 1);

        bool CleanupPfadIni();
    }
}
