/*
 * Keeps a shared XML logging configuration file, log.config, in the server folder that
 * CalsalorIniProvider resolves, and answers per-logger questions about log level and retention
 * days from it. The singleton is created lazily. On creation it locates the file, then either
 * creates it with a 14-day default or fills in missing values, and registers a watcher. When the
 * file is written, the watcher clears the cached content and reconfigures logging. Each getter
 * first calls LogConfigLesen, which parses the file only while nothing is cached, and then looks
 * the logger up by name. A logger not found in the file is appended with DEFAULT level and -1
 * days, and the file is rewritten. When no file or content is available, values come from
 * LogSettings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using OBDATEC.Core;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Objekte;
using OBDATEC.Core.XML;
using static OBDATEC.Trace.WBProtocol;

namespace OBDATEC.Trace.Protocol {

  /// <summary>
  /// m_LogConfigFile stays null when no ini or server path is found. Reading, writing and
  /// registering then do nothing, and every getter falls through to its LogSettings fallback.
  /// </summary>
  public class LogConfigProvider {

    #region private Felder

    /// <summary>
    /// File name joined to the resolved server folder in the constructor.
    /// </summary>
    private const string m_LogConfig = "log.config";
    private readonly FileInfo m_LogConfigFile;
    /// <summary>
    /// Cached parsed content. Null means not yet read, read failed, or cleared by the watcher, and
    /// the next LogConfigLesen call loads it again.
    /// </summary>
    private LoggingConfigurationFile m_LoggingConfiguration;

    #region Singleton

    private static LogConfigProvider m_Instanz;

    /// <summary>
    /// The first access runs the constructor, which does the whole file setup and registers the
    /// watcher.
    /// </summary>
    public static LogConfigProvider Instanz => m_Instanz ?? (m_Instanz = new LogConfigProvider());
    private LogConfigProvider() {
      // Without a valid ini no file is assigned, so the provider serves only LogSettings values.
      if (CalsalorIniProvider.Instanz.CalsalorIniValid) {
        var pfad = CalsalorIniProvider.Instanz.Serverpfad;
        if (CalsalorIniProvider.Instanz.PfadIniValid) {
          // A valid path ini overrides the server path from the CALSALOR.INI with the SCHLUESSEL
          // section entry.
          pfad = CalsalorIniProvider.Instanz.GetServerpfad(PfadIniSectionEnum.SCHLUESSEL, 1);
        }
        // An empty path also leaves m_LogConfigFile null.
        if (!string.IsNullOrEmpty(pfad)) {
          m_LogConfigFile = WBFileSystemHelper.GetFileInfo(WBPath.Combine(pfad, m_LogConfig));
          // Must come after m_LogConfigFile is set, because Initialisieren does nothing while it
          // is null.
          Initialisieren();
          Guid watcherId;
          // The watcher covers only this file name and reacts only to LastWrite. Clearing the
          // cache makes the next LogConfigLesen reread the file before logging is configured
          // again.
          FileSystemWatcherManager.Instanz.Register(pfad, m_LogConfigFile.Name, false, args => {
            m_LoggingConfiguration = null;
            WBProtocolConfig.ConfigureLogging(AssemblyInformation.AssemblyName, false, WBProtocolConfig.ProtokollUnterverzeichnis);
          }, out watcherId, NotifyFilters.LastWrite);
        }
      }
      else {
        // A missing ini is a warning only when the ini is required; otherwise it is logged at
        // DEBUG.
        Log(CalsalorIniProvider.Instanz.CalsalorIniRequired ? ProtocolLevel.WARN : ProtocolLevel.DEBUG,
            () => "Keine CALSALOR.INI vorhanden. Keine zusätzliche log.config.");
      }
    }

    #endregion

    #region Initialisieren

    /// <summary>
    /// A missing file is created with a 14-day default and no entries. For an existing file, an
    /// absent default becomes 14 and an absent per-logger value becomes -1, and the file is written
    /// back only if something changed. Errors are logged and not rethrown.
    /// </summary>
    private void Initialisieren() {
      if (m_LogConfigFile != null) {
        try {
          m_LogConfigFile.Refresh();
          if (!m_LogConfigFile.Exists) {
            m_LoggingConfiguration = new LoggingConfigurationFile {DefaultLoescheLogNachXTagen = 14};
            LogConfigSchreiben(m_LoggingConfiguration);
          }
          else {
            // During construction the cache is still null, so this parses the file.
            LogConfigLesen();
            var absaetzeZuAktualisieren = false;
            if (m_LoggingConfiguration != null) {
              if (!m_LoggingConfiguration.DefaultLoescheLogNachXTagen.HasValue) {
                m_LoggingConfiguration.DefaultLoescheLogNachXTagen = 14;
                absaetzeZuAktualisieren = true;
              }
              foreach (var configuration in m_LoggingConfiguration.Konfigurationen) {
                if (!configuration.LoescheLogNachXTagen.HasValue) {
                  // -1 means the logger has no own value; GetAufbewahrungsdauer then falls back to
                  // the file default.
                  configuration.LoescheLogNachXTagen = -1;
                  absaetzeZuAktualisieren = true;
                }
              }
              if (absaetzeZuAktualisieren) {
                LogConfigSchreiben(m_LoggingConfiguration);
              }
            }
          }
        }
        catch (Exception ex) {
          Log(ProtocolLevel.ERROR, () => $"Fehler beim Erstellen der Datei '{m_LogConfigFile}'.", ex);
        }
      }
    }


    #endregion

    #region public

    /// <summary>
    /// A DEFAULT entry, a missing entry or missing content all lead to LogSettings with INFO as
    /// fallback. A missing logger is also written to the file so its level can be edited there
    /// later.
    /// </summary>
    public ProtocolLevel GetProtocolLevel(string loggerName) {
      var protokollLevel = ProtocolLevel.DEFAULT;
      LogConfigLesen();
      if (m_LoggingConfiguration != null) {
        // If several entries share a name, the first one wins.
        var treffer = m_LoggingConfiguration.Konfigurationen.FirstOrDefault(c => c.Name.StringEquals(loggerName));
        if (treffer == null) {
          SetGlobalProtocolSettings(loggerName, ProtocolLevel.DEFAULT, -1);
        }
        else {
          protokollLevel = treffer.Level;
        }
      }
      if (protokollLevel == ProtocolLevel.DEFAULT) {
        protokollLevel = LogSettings.GetLogLevel(ProtocolLevel.INFO);
      }
      return protokollLevel;
    }

    /// <summary>
    /// Order of resolution: the logger's own value if it is 0 or more, else the file default if 0
    /// or more, else LogSettings with 14. Example: entry -1 with default 30 gives 30, and entry 7
    /// gives 7 whatever the default is. A logger just added to the file gets the LogSettings value
    /// for this call.
    /// </summary>
    public int GetAufbewahrungsdauer(string loggerName) {
      int aufbewahrungsdauer = -1;
      LogConfigLesen();
      if (m_LoggingConfiguration != null) {
        var treffer = m_LoggingConfiguration.Konfigurationen.FirstOrDefault(c => c.Name.StringEquals(loggerName));
        if (treffer == null) {
          SetGlobalProtocolSettings(loggerName, ProtocolLevel.DEFAULT, -1);
        }
        else {
          if (treffer.LoescheLogNachXTagen.HasValue && treffer.LoescheLogNachXTagen.Value >= 0) {
            aufbewahrungsdauer = treffer.LoescheLogNachXTagen.Value;
          }
          else if (m_LoggingConfiguration.DefaultLoescheLogNachXTagen.HasValue && m_LoggingConfiguration.DefaultLoescheLogNachXTagen.Value >= 0) {
            aufbewahrungsdauer = m_LoggingConfiguration.DefaultLoescheLogNachXTagen.Value;
          }
        }
      }
      if (aufbewahrungsdauer < 0) {
        aufbewahrungsdauer = LogSettings.GetLoescheLogNachTagen(14);
      }
      return aufbewahrungsdauer;
    }

    /// <returns>Gibt den aktuell höchsten Wert von Löschen prozess nach x Tagen zurück</returns>
    public int GetMaxAufbewahrungsdauer() {
      // Starts at -1, so -1 entries never raise it; without any configured value the local
      // setting with 14 days applies.
      int aufbewahrungsdauer = -1;
      LogConfigLesen();
      if (m_LoggingConfiguration != null) {
        if (m_LoggingConfiguration.DefaultLoescheLogNachXTagen.HasValue) {
          if (m_LoggingConfiguration.DefaultLoescheLogNachXTagen.Value > aufbewahrungsdauer) {
            aufbewahrungsdauer = m_LoggingConfiguration.DefaultLoescheLogNachXTagen.Value;
          }
        }
        // Example: default 14 with entries -1, 7 and 30 yields 30; a configuration holding only -1
        // values yields the LogSettings value.
        foreach (var konfiguration in m_LoggingConfiguration.Konfigurationen) {
          if (konfiguration.LoescheLogNachXTagen.HasValue) {
            if (konfiguration.LoescheLogNachXTagen.Value > aufbewahrungsdauer) {
              aufbewahrungsdauer = konfiguration.LoescheLogNachXTagen.Value;
            }
          }
        }
      }
      if (aufbewahrungsdauer < 0) {
        aufbewahrungsdauer = LogSettings.GetLoescheLogNachTagen(14);
      }
      return aufbewahrungsdauer;
    }

    #endregion

    #region private 

    /// <summary>
    /// Only the callers shown here pass DEFAULT and -1, and only for loggers not yet present. A new
    /// entry gets the Id Count + 1; an existing one has its level and days overwritten. The file is
    /// rewritten only on a change, and nothing happens without cached content.
    /// </summary>
    private void SetGlobalProtocolSettings(string loggerName, ProtocolLevel level, int loeschenNachTagen) {
      if (m_LoggingConfiguration != null) {
        var absaetzeZuAktualisieren = false;
        var treffer = m_LoggingConfiguration.Konfigurationen.FirstOrDefault(c => c.Name.StringEquals(loggerName));
        if (treffer == null) {
          treffer = new LoggingConfiguration(loggerName, level) {
            LoggingConfigurationId = m_LoggingConfiguration.Konfigurationen.Count + 1,
            LoescheLogNachXTagen = loeschenNachTagen
          };
          m_LoggingConfiguration.Konfigurationen.Add(treffer);
          absaetzeZuAktualisieren = true;
        }
        else {
          if (treffer.Level != level) {
            treffer.Level = level;
            absaetzeZuAktualisieren = true;
          }
          if (treffer.LoescheLogNachXTagen != loeschenNachTagen) {
            treffer.LoescheLogNachXTagen = loeschenNachTagen;
            absaetzeZuAktualisieren = true;
          }
        }
        if (absaetzeZuAktualisieren) {
          LogConfigSchreiben(m_LoggingConfiguration);
        }
      }
    }

    /// <summary>
    /// Inhalt von log.config
    /// </summary>
    public LoggingConfigurationFile LoggingConfiguration => m_LoggingConfiguration;

    /// <summary>
    /// Die Datei zu log.config
    /// </summary>
    public FileInfo LogConfigFile => m_LogConfigFile;
    /// <summary>
    /// Parses only while nothing is cached, so repeated getter calls do not reread the file.
    /// Refresh updates Exists before the check. A read error leaves the cache null, so the next
    /// call tries again.
    /// </summary>
    private void LogConfigLesen() {
      if (m_LogConfigFile != null) {
        try {
          m_LogConfigFile.Refresh();
          if (m_LoggingConfiguration == null && m_LogConfigFile.Exists) {
            Log(ProtocolLevel.WB_ALWAYS, () => "Lese Protokollierungseinstellungen aus zentraler Datei '" + m_LogConfigFile.FullName + "'.");
            m_LoggingConfiguration = m_LogConfigFile.FromXmlFile<LoggingConfigurationFile>();
            // notwendig, das die Schlüsselwerte gesetzt sind
            if (m_LoggingConfiguration != null) {
              var schluessel = 0L;
              foreach (var configuration in m_LoggingConfiguration.Konfigurationen) {
                // Pre-increment from 0 numbers the entries 1, 2, 3 and so on in file order.
                configuration.LoggingConfigurationId = ++schluessel;
              }
            }
          }
        }
        catch (Exception ex) {
          Log(ProtocolLevel.ERROR, () => "Fehler beim Lesen der Datei '" + m_LogConfigFile.FullName + "'.", ex);
        }
      }
    }

    /// <summary>
    /// Writes a copy, not the passed object. A missing default becomes 14, entries with empty names
    /// are dropped and the rest are sorted by name, so the in-memory list keeps its order. Nothing
    /// happens if the file or the argument is null, and write errors are only logged.
    /// </summary>
    public void LogConfigSchreiben(LoggingConfigurationFile loggingConfigurationFile) {
      if (m_LogConfigFile != null && loggingConfigurationFile != null) {
        Log(ProtocolLevel.WB_ALWAYS, () => "Schreibe Protokollierungseinstellungen in zentrale Datei '" + m_LogConfigFile.FullName + "'.");
        try {
          var speicherSchreibKopie = new LoggingConfigurationFile {
            DefaultLoescheLogNachXTagen = loggingConfigurationFile.DefaultLoescheLogNachXTagen.GetValueOrDefault(14)
          };
          speicherSchreibKopie.Konfigurationen.AddRange(
            loggingConfigurationFile.Konfigurationen.Where(c => !string.IsNullOrEmpty(c.Name)).OrderBy(c => c.Name));
          speicherSchreibKopie.ToXmlFile(m_LogConfigFile);
        }
        catch (Exception ex) {
          Log(ProtocolLevel.ERROR, () => "Fehler beim Schreiben der Datei '" + m_LogConfigFile.FullName + "'.", ex);
        }
      }
    }
    #endregion

    #endregion

  }

}
