/*
 * Reads log-file settings from the application's appSettings section under fixed key names and
 * turns them into typed values with defaults. Every getter goes through GetSetting, which returns
 * the supplied default when a key is missing or its value is null, and returns an empty string
 * instead of null. The numeric getters fall back to their defaults when the text does not parse as
 * an integer. The directory getter expands environment variables, and the level getter hands the
 * raw text and its default to WBConvert.ToEnum.
 */
using System;
using System.Configuration;
using System.Linq;

using OBDATEC.Core;
using OBDATEC.Core.Enums;

using Environment = System.Environment;

namespace OBDATEC.Trace
{
    /// <summary>
    /// Settings für die log4net-Protokolldateien
    /// </summary>
    public class LogSettings
    {
        #region Strings

        /// <summary>
        /// The parent and the folder name below it are combined by GetDefaultLogVerzeichnis. That
        /// default is separate from GetLogVerzeichnis, which returns an empty string when nothing
        /// is configured.
        /// </summary>
        private const string m_WBProtokollVerzeichnisParent = "C:\\";
        private const string m_WBProtokollVerzeichnis = "WBProtokoll";
        /// <summary>
        /// Keys in appSettings. Note that m_LoescheLogNachTagen reads the key
        /// "LoescheLogNachXTagen", not its own field name.
        /// </summary>
        private const string m_LogMaximaleDateigroesse = "LogMaximaleDateigroesse";
        private const string m_LogAnzahlBackupDateien = "LogAnzahlBackupDateien";
        private const string m_LoescheLogNachTagen = "LoescheLogNachXTagen";
        private const string m_LogLevel = "LogLevel";
        private const string m_LogVerzeichnis = "LogVerzeichnis";

        #endregion Strings

        #region Functions

        /// <returns>Den Wert des altuellen Settings</returns>
        private static string GetSetting(string setting, string defaultValue = null)
        {
            // Example: the key is missing and no default is given, so retVal stays null and the
            // final line turns it into "".
            var retVal = defaultValue;

            if (ConfigurationManager.AppSettings.AllKeys.Contains(setting))
            {
                // If the key is present but its value is null, the default still applies.
                retVal = ConfigurationManager.AppSettings[setting] ?? defaultValue;
            }

            return retVal ?? string.Empty;
        }

        public static string GetDefaultLogVerzeichnis()
        {
            return WBPath.Combine(m_WBProtokollVerzeichnisParent, m_WBProtokollVerzeichnis);
        }


        /// <returns>
        /// Den Wert <see cref="m_LogVerzeichnis"/> -Setting des Log4Net-Konfigurationsabschnittes
        /// </returns>
        public static string GetLogVerzeichnis()
        {
            var result = GetSetting(m_LogVerzeichnis);

            if (!string.IsNullOrEmpty(result))
            {
                // Expansion only runs on non-empty text. A value like "%TEMP%\Logs" has %TEMP%
                // replaced, while an unset key comes back as "" unchanged.
                result = Environment.ExpandEnvironmentVariables(result);
            }

            return result;
        }

        /// <returns>
        /// Der <see cref="ProtocolLevel"/> aus dem Log4NetSettings Objekt
        /// </returns>
        public static ProtocolLevel GetLogLevel(ProtocolLevel defaultLogLevel = ProtocolLevel.Info)
        {
            // An unset key passes an empty string to WBConvert.ToEnum, together with
            // defaultLogLevel, which is Info unless the caller gives another level.
            return WBConvert.ToEnum(GetSetting(m_LogLevel), defaultLogLevel);
        }

        /// <returns>
        /// Den Wert <see cref="m_LogAnzahlBackupDateien"/> -Setting des Log4Net-Konfigurationsabschnittes
        /// </returns>
        public static int GetAnzahlBackupDateien(int defaultValue = 20)
        {
            // Example: the key is missing or holds "abc", so TryParse fails and 20 is returned. A
            // value of "5" returns 5. No range check is applied to the parsed number.
            if (!int.TryParse(GetSetting(m_LogAnzahlBackupDateien, String.Empty), out var retVal))
            {
                retVal = defaultValue;
            }

            return retVal;
        }

        /// <returns>
        /// Den Wert <see cref="m_LoescheLogNachTagen"/> -Setting des Log4Net-Konfigurationsabschnittes
        /// </returns>
        public static int GetLoescheLogNachTagen(int defaultValue = 14)
        {
            // Same parsing rule as the backup count, with 14 as the fallback.
            if (!int.TryParse(GetSetting(m_LoescheLogNachTagen, string.Empty), out var retVal))
            {
                retVal = defaultValue;
            }

            return retVal;
        }

        /// <returns>
        /// <see cref="m_LogMaximaleDateigroesse"/> -Setting des Log4Net-Konfigurationsabschnittes
        /// </returns>
        public static string GetMaximaleDateigroesse(string defaultValue = "2 MB")
        {
            // The size text, such as "2 MB", is returned as written without being parsed.
            return GetSetting(m_LogMaximaleDateigroesse, defaultValue);
        }

        #endregion Functions
    }
}
