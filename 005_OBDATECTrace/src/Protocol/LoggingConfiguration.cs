using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Trace.Protocol {
  /// <summary>
  /// Protokoll-Level und Aufbewahrungsdauer eines Loggers in der zentralen log.config
  /// </summary>
  [Serializable]
  public class LoggingConfiguration {
    /// <summary>
    /// Für die XML-Serialisierung
    /// </summary>
    public LoggingConfiguration() {
    }

    public LoggingConfiguration(string name, ProtocolLevel level) {
      Name = name;
      Level = level;
    }

    public long LoggingConfigurationId { get; set; }

    /// <summary>
    /// Name des Loggers
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// DEFAULT: es gilt die lokale Einstellung
    /// </summary>
    public ProtocolLevel Level { get; set; }

    /// <summary>
    /// -1: es gilt die Vorgabe der Datei
    /// </summary>
    public int? LoescheLogNachXTagen { get; set; }
  }
}
