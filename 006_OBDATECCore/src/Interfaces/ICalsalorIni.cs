/*
 * Declares access to calsalor.ini settings and to the per-company SService ini, log and version
 * files. Every per-company member takes an int firma that defaults to 1, so callers that omit it
 * address company 1. Readers return strings and writers return a bool result. Firmen returns a
 * list of ints of the same type as the firma parameter.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Access to the calsalor.ini settings and the per-company SService ini and log files derived from
    /// it.
    /// </summary>
    public interface ICalsalorIni {
        string Datei { get; }
        string Serverpfad { get; }
        bool ProtokollAusgeben { get; }
        IPfadIni PfadIni { get; }
        string PfadIniDateiName { get; }

        string GetFilter(int index);
        bool SetFilter(int index, string value);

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

        /// <summary>
        /// All three Cleanup members report their outcome as a bool. CleanupSServiceIni has no
        /// default for firma, so the company must always be passed.
        /// </summary>
        bool CleanupCalsalorIni();
        bool CleanupPfadIni();
        bool CleanupSServiceIni(int firma);

        List<int> Firmen { get; }
    }
}
