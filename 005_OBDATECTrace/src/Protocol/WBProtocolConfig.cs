using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;

using OBDATEC.Core;

namespace OBDATEC.Trace.Protocol
{
    /// <summary>
    /// Richtet log4net für den Basis-Logger der Anwendung ein und verbindet Core mit dem WBProtokoll
    /// </summary>
    public static class WBProtocolConfig
    {
        #region fields

        private static readonly object m_Lock = new object();

        private static ProtocolFileConfig m_ProtocolFileConfig;

        #endregion

        #region properties

        /// <summary>
        /// Name des Loggers, in den das WBProtokoll schreibt; zugleich der Anfang des Dateinamens
        /// </summary>
        public static string BaseLoggerName { get; private set; }

        /// <summary>
        /// Solange die Konfiguration läuft, werden neue Einträge gepuffert
        /// </summary>
        public static bool ConfigureLoggingIsRunning { get; private set; }

        /// <summary>
        /// Tag der aktuellen Logdatei; <see cref="DateTime.MinValue"/>, solange nicht konfiguriert ist
        /// </summary>
        public static DateTime LogfileDatum { get; private set; }

        /// <summary>
        /// Unterverzeichnis im Protokollverzeichnis der PFAD.INI
        /// </summary>
        public static string ProtokollUnterverzeichnis { get; private set; }

        #endregion

        #region functions

        /// <summary>
        /// Konfiguriert log4net für den Logger <paramref name="assemblyName"/>, schreibt die bis dahin gepufferten
        /// Einträge und löscht alte Logdateien
        /// </summary>
        /// <param name="assemblyName">Name des Basis-Loggers und Anfang des Dateinamens</param>
        /// <param name="restart">true: eine neue Logdatei beginnen; false: eine bereits konfigurierte Logdatei fortsetzen</param>
        /// <param name="protokollUnterverzeichnis">Unterverzeichnis im Protokollverzeichnis der PFAD.INI</param>
        public static void ConfigureLogging(string assemblyName, bool restart, string protokollUnterverzeichnis)
        {
            ProtocolFileConfig protocolFileConfig;

            lock (m_Lock)
            {
                ConfigureLoggingIsRunning = true;

                try
                {
                    BaseLoggerName = assemblyName;
                    ProtokollUnterverzeichnis = protokollUnterverzeichnis;

                    // Ab jetzt schreibt auch Core in das WBProtokoll; was Core bis hierher gepuffert hat, wird mitgeschrieben.
                    if (!(CoreProtocolProvider.Provider is WBProtocolProvider))
                    {
                        var coreLogQueue = CoreProtocolProvider.Provider?.LogQueue;

                        CoreProtocolProvider.Provider = new WBProtocolProvider();

                        while (coreLogQueue?.Count > 0)
                        {
                            WBProtocol.LogQueue.Enqueue(coreLogQueue.Dequeue());
                        }
                    }

                    var hierarchy = (Hierarchy)LogManager.GetRepository();

                    hierarchy.ResetConfiguration();
                    hierarchy.RendererMap.Put(typeof(Exception), new ExceptionRenderer());

                    GlobalContext.Properties["processID"] = Process.GetCurrentProcess().Id;

                    protocolFileConfig = new ProtocolFileConfig(assemblyName, restart ? null : m_ProtocolFileConfig?.Dateiname, protokollUnterverzeichnis);

                    var layout = new WBLogPatternLayout();
                    layout.AddConverter("hexthread", typeof(HexPatternConverter));
                    layout.ActivateOptions();

                    var appender = new CoreRollingFileAppender
                    {
                        Name = assemblyName,
                        File = protocolFileConfig.Dateiname,
                        AppendToFile = true,
                        RollingStyle = RollingFileAppender.RollingMode.Size,
                        MaximumFileSize = protocolFileConfig.Dateigroesse,
                        MaxSizeRollBackups = protocolFileConfig.Dateianzahl,
                        StaticLogFileName = true,
                        Layout = layout
                    };
                    appender.ActivateOptions();

                    ((Logger)hierarchy.GetLogger(assemblyName)).AddAppender(appender);
                    hierarchy.Configured = true;

                    m_ProtocolFileConfig = protocolFileConfig;
                    LogfileDatum = protocolFileConfig.LogfileDatum;

                    WBProtocol.SetLogLevel(LogConfigProvider.Instanz.GetProtocolLevel(assemblyName));
                }
                finally
                {
                    ConfigureLoggingIsRunning = false;
                }
            }

            // Die vor der Konfiguration gepufferten Einträge mit ihrer eigenen Zeit schreiben
            var eintraege = new List<ProtocolQueueEntry>();

            while (WBProtocol.LogQueue.Count > 0)
            {
                eintraege.Add(WBProtocol.LogQueue.Dequeue());
            }

            foreach (var eintrag in eintraege.OrderBy(e => e.Zeitstempel))
            {
                WBProtocol.Log(eintrag);
            }

            protocolFileConfig.LogverzeichnisAufraeumen(LogConfigProvider.Instanz.GetAufbewahrungsdauer(assemblyName));
        }

        #endregion
    }
}
