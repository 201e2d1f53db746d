using System;
using System.Collections.Generic;

namespace OBDATEC.Trace.Protocol {
  /// <summary>
  /// Inhalt der zentralen log.config: Aufbewahrungsdauer und Protokoll-Level je Logger
  /// </summary>
  [Serializable]
  public class LoggingConfigurationFile {
    /// <summary>
    /// Aufbewahrungsdauer der Logdateien in Tagen für Logger ohne eigene Angabe
    /// </summary>
    public int? DefaultLoescheLogNachXTagen { get; set; }

    /// <summary>
    /// Die Einstellungen je Logger
    /// </summary>
    public List<LoggingConfiguration> Konfigurationen { get; } = new List<LoggingConfiguration>();
  }
}
