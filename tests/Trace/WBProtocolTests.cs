/*
 * These xUnit tests drive WBProtocol logging end to end inside a temporary directory. The static
 * constructor prepares the state that every test shares: a CALSALOR.INI whose server path holds
 * the central log.config, planted old log files, and one entry logged before ConfigureLogging.
 * Each test writes entries tagged with a fresh Guid. Zeilen and Spalten then read back today's
 * single log file and split each line into its pipe-separated columns. Tests that change the
 * central level restore DEBUG in a finally block through ZentralUndWarten, so later tests still
 * see debug output.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;
using OBDATEC.Core.XML;
using OBDATEC.Trace;
using OBDATEC.Trace.Protocol;
using Xunit;
using Level = log4net.Core.Level;
using WBProtocol = OBDATEC.Trace.WBProtocol;

namespace Tests.Trace
{
    /// <summary>log4net, the central log.config and the CALSALOR.INI are process-wide: these tests run alone, one after another.</summary>
    [CollectionDefinition("Trace", DisableParallelization = true)]
    public class TraceCollection
    {
    }

    /// <summary>
    /// Every test reads and changes the same static fields, environment variable and log4net
    /// hierarchy, so each one finds its own lines by a unique id rather than by position.
    /// </summary>
    [Collection("Trace")]
    public class WBProtocolTests
    {
        /// <summary>The base logger is the program's own name: the watcher and the daily rollover configure it under that name.</summary>
        private static readonly string Logger = AssemblyInformation.AssemblyName;
        /// <summary>
        /// A Guid in the folder name keeps each run's ini, server folder and logs apart from
        /// earlier runs.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "trace-" + Guid.NewGuid().ToString("N"));
        private static readonly string LogDir = Path.Combine(Root, "logs");
        /// <summary>
        /// The text is unique and is logged before logging is configured, so
        /// KonfigurierenUndSchreiben can find exactly that line and check its timestamp.
        /// </summary>
        private static readonly string VorherText = "vor der Konfiguration " + Guid.NewGuid();
        private static readonly DateTime VorKonfiguration;
        private static readonly string AltEigen, AltFremd, AltNurEigen, Neu;

        /// <summary>
        /// A CALSALOR.INI whose server path holds the central log.config (Debug, 3 days for this logger), old logs,
        /// one entry before configuration, then ConfigureLogging.
        /// </summary>
        static WBProtocolTests()
        {
            // The server folder must exist before Zentral writes log.config into it. The ini's
            // SERVERPFAD entry points at this folder.
            var server = Directory.CreateDirectory(Path.Combine(Root, "server")).FullName;
            File.WriteAllText(Path.Combine(Root, "calsalor.ini"), "[PFADSERVER]\r\nSERVERPFAD=" + server + "\r\n");
            Zentral(ProtocolLevel.DEBUG, server);
            // This environment variable sets the log directory; RelativesLogVerzeichnisNurEinmal
            // swaps it temporarily.
            Environment.SetEnvironmentVariable("OBDATEC_TRACE_TESTS", LogDir);
            // Old files are planted before configuration. AlteLogsLoeschen expects the 5-day-old
            // own file and the 4-day-old folder to be gone, while the foreign file and the
            // 2-day-old file remain, matching the 3-day retention set for this logger.
            AltEigen = AlteLogdatei(-5, Logger);
            AltFremd = AlteLogdatei(-5, "Fremd");
            AltNurEigen = AlteLogdatei(-4, Logger);
            Neu = AlteLogdatei(-2, Logger);
            CalsalorIniProvider.SetProvider(Root);

            // The user "Tester" appears in column 5 of every entry.
            WBProtocol.SetUser("Tester");
            WBProtocol.Log(ProtocolLevel.Info, () => VorherText);
            // The timestamp is taken after the early entry and followed by a 20 ms gap. The test
            // can then show that the entry keeps its logging time, not the time it reached the
            // file after configuration.
            VorKonfiguration = DateTime.Now;
            Thread.Sleep(20);

            WBProtocolConfig.ConfigureLogging(Logger, false, "Sub");
        }

        /// <summary>
        /// Creates the folder for the day offset by tage and an "alt" file named after the rollover
        /// pattern. For example, tage -5 gives a folder and a file name five days before today.
        /// </summary>
        private static string AlteLogdatei(int tage, string name)
        {
            var tag = DateTime.Today.AddDays(tage);
            var datei = Path.Combine(Directory.CreateDirectory(Path.Combine(LogDir, $"{tag:yyyy-MM-dd}")).FullName,
                                     $"{name}--host--{tag:yyyy-MM-dd}--10-00-00--1.log");
            File.WriteAllText(datei, "alt");
            return datei;
        }

        /// <summary>
        /// Builds a central configuration with default retention standard and retention eigene for
        /// this logger. Passing andere adds an "Andere" entry with that retention.
        /// </summary>
        private static void Zentral(ProtocolLevel level, string server = null, int standard = 14, int eigene = 3, int? andere = null)
        {
            var datei = new LoggingConfigurationFile {DefaultLoescheLogNachXTagen = standard};
            datei.Konfigurationen.Add(new LoggingConfiguration(Logger, level) {LoescheLogNachXTagen = eigene});
            if (andere.HasValue)
            {
                datei.Konfigurationen.Add(new LoggingConfiguration("Andere", level) {LoescheLogNachXTagen = andere});
            }
            if (server != null)
            {
                // Before CalsalorIniProvider is set, the file is written straight into the server
                // folder. Afterwards, writes go through LogConfigProvider.
                datei.ToXmlFile(new FileInfo(Path.Combine(server, "log.config")));
            }
            else
            {
                LogConfigProvider.Instanz.LogConfigSchreiben(datei);
            }
        }

        /// <summary>Writes the central log.config and waits until the watcher has configured logging anew.</summary>
        private static void ZentralUndWarten(ProtocolLevel level, Level erwartet, int standard = 14, int eigene = 3, int? andere = null)
        {
            Zentral(level, null, standard, eigene, andere);
            var logger = (log4net.Repository.Hierarchy.Logger)log4net.LogManager.GetLogger(Logger).Logger;
            // Polls the logger level for up to 10 s (100 × 100 ms), because the watcher applies
            // the new file asynchronously. The assert then fails with the level actually reached.
            for (var i = 0; i < 100 && logger.Level != erwartet; i++)
            {
                Thread.Sleep(100);
            }

            Assert.Equal(erwartet, logger.Level);
            // Waits a further 300 ms after the level matches, before the caller logs again.
            Thread.Sleep(300);
        }

        /// <summary>
        /// Single throws when today's folder holds no log file for this logger, or more than one.
        /// The tests rely on reconfiguration never starting a second file.
        /// </summary>
        private static string Logdatei => Directory.GetFiles(Path.Combine(LogDir, $"{DateTime.Today:yyyy-MM-dd}"), Logger + "--*.log").Single();

        private static string[] Zeilen()
        {
            // FileShare.ReadWrite lets the file open while the appender still holds it open for
            // writing.
            using (var reader = new StreamReader(new FileStream(Logdatei, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd().Split(new[] {"\r\n", "\n"}, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>
        /// Finds the one line containing text and trims its columns. The tests use 0 timestamp, 1
        /// pid, 2 OS thread, 3 managed thread, 4 level, 5 user, 7 class, 8 method and 9 quoted
        /// message.
        /// </summary>
        private static string[] Spalten(string text) => Zeilen().Single(z => z.Contains(text)).Split('|').Select(s => s.Trim()).ToArray();

        [Fact]
        public void KonfigurierenUndSchreiben()
        {
            var text = "nach der Konfiguration " + Guid.NewGuid();
            // The first field of /proc/thread-self/stat is the OS thread id, so this test needs
            // Linux procfs.
            var osThreadId = File.ReadAllText("/proc/thread-self/stat").Split(' ')[0];

            WBProtocol.Log(ProtocolLevel.Info, () => text);

            var pid = Process.GetCurrentProcess().Id;
            // The file name is logger--machine--date--hh-mm-ss--pid.log.
            Assert.Matches($@"^{Regex.Escape(Logger)}--{Environment.MachineName}--{DateTime.Today:yyyy-MM-dd}--\d\d-\d\d-\d\d--{pid}\.log$", Path.GetFileName(Logdatei));
            Assert.StartsWith("Zeitstempel ", Zeilen()[0]);
            Assert.Equal(new[] {pid.ToString(), osThreadId, $"0x{Thread.CurrentThread.ManagedThreadId:X8}", "INFO", "Tester"}, Spalten(text).Skip(1).Take(5));
            // Skip(7) compares every remaining column, so the line must end with exactly class,
            // method and quoted message.
            Assert.Equal(new[] {nameof(WBProtocolTests), nameof(KonfigurierenUndSchreiben), $"\"{text}\""}, Spalten(text).Skip(7));

            // The timestamp carries seven fractional digits.
            var vorher = DateTime.ParseExact(Spalten(VorherText)[0], "yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
            Assert.True(vorher <= VorKonfiguration, $"{vorher:O} > {VorKonfiguration:O}");
        }

        [Fact]
        public void LevelFiltern()
        {
            var id = Guid.NewGuid().ToString();
            try
            {
                // With the local level WARN, only the warning is written. Under Off, the error is
                // dropped but Always is still written, with the "(A)" prefix.
                WBProtocol.SetLogLevel(ProtocolLevel.Warning);
                WBProtocol.Log(ProtocolLevel.Info, () => "info " + id);
                WBProtocol.Log(ProtocolLevel.Warning, () => "warnung " + id);
                WBProtocol.SetLogLevel(ProtocolLevel.Off);
                WBProtocol.Log(ProtocolLevel.Error, () => "fehler " + id);
                WBProtocol.Log(ProtocolLevel.Always, () => "immer " + id);

                // the central file wins over the local LogLevel WARN ...
                ZentralUndWarten(ProtocolLevel.ERROR, Level.Error);
                // Under central ERROR the warning is dropped and only the error is written.
                WBProtocol.Log(ProtocolLevel.Warning, () => "zentral warnung " + id);
                WBProtocol.Log(ProtocolLevel.Error, () => "zentral fehler " + id);

                // ... and DEFAULT falls back to it
                ZentralUndWarten(ProtocolLevel.DEFAULT, Level.Warn);
                WBProtocol.Log(ProtocolLevel.Info, () => "lokal info " + id);
                WBProtocol.Log(ProtocolLevel.Warning, () => "lokal warnung " + id);
            }
            finally
            {
                // DEBUG on the central file maps to log4net's Fine level.
                ZentralUndWarten(ProtocolLevel.DEBUG, Level.Fine);
            }

            // The message is the text after the last '|'.
            var geschrieben = Zeilen().Where(z => z.Contains(id)).Select(z => z.Substring(z.LastIndexOf('|') + 1).Trim());
            Assert.Equal(new[] {$"\"warnung {id}\"", $"\"(A) immer {id}\"", $"\"zentral fehler {id}\"", $"\"lokal warnung {id}\""}, geschrieben);
        }

        [Fact]
        public void AusnahmeInEinerZeile()
        {
            Exception ausnahme;
            try
            {
                // The exception is thrown and caught so that it carries a stack trace naming this
                // method.
                throw new InvalidOperationException("aussen", new ArgumentException("innen"));
            }
            catch (Exception e)
            {
                ausnahme = e;
            }

            var id = Guid.NewGuid().ToString();
            WBProtocol.Log(ProtocolLevel.Error, () => "ohne " + id, ausnahme);
            // The final true adds type, text and stack trace in parentheses to the message line,
            // followed by an "InnerException (...)" line. Without it, the next line holds no
            // InnerException.
            WBProtocol.Log(ProtocolLevel.Error, () => "mit " + id, ausnahme, true);

            var zeilen = Zeilen().ToList();
            var mit = zeilen.FindIndex(z => z.Contains("mit " + id));
            Assert.Matches($@"\| ""mit {id} \(InvalidOperationException, Text: aussen, Stacktrace: .*{nameof(AusnahmeInEinerZeile)}.*\)""$", zeilen[mit]);
            Assert.EndsWith("| \"InnerException (ArgumentException, Text: innen)\"", zeilen[mit + 1]);
            var ohne = zeilen.FindIndex(z => z.Contains("ohne " + id));
            Assert.DoesNotContain("InnerException", zeilen[ohne + 1]);
        }

        /// <summary>
        /// Records each message that WBProtocol passes to an additional output. FlushLog does
        /// nothing.
        /// </summary>
        private class Ausgabe : IAdditionalLogOutput
        {
            public readonly List<string> Meldungen = new List<string>();
            public void Log(ProtocolLevel logLevel, string message, Exception exception) => Meldungen.Add(message);
            public void FlushLog() { }
        }

        [Fact]
        public void PerformanceHatDieWarnSchwelle()
        {
            var id = Guid.NewGuid().ToString();
            var ausgabe = new Ausgabe();
            // AdditionalLogOutput is shared, so the finally block removes this instance again.
            WBProtocol.AdditionalLogOutput.Add(ausgabe);
            try
            {
                WBProtocol.SetLogLevel(ProtocolLevel.Warning);
                // Performance entries are written from the warning threshold on: under WARN the
                // entry appears with the "(P)" prefix at level WARN, and under ERROR it is
                // dropped.
                WBProtocol.LogPerformance(ProtocolLevel.Performance, () => "warnung " + id);
                WBProtocol.SetLogLevel(ProtocolLevel.Error);
                WBProtocol.LogPerformance(ProtocolLevel.Performance, () => "fehler " + id);
            }
            finally
            {
                WBProtocol.AdditionalLogOutput.Remove(ausgabe);
                WBProtocol.SetLogLevel(ProtocolLevel.DEBUG);
            }

            Assert.Equal(new[] {$"(P) warnung {id}"}, ausgabe.Meldungen.Where(m => m.Contains(id)));
            var spalten = Spalten("warnung " + id);
            Assert.Equal(new[] {"WARN", $"\"(P) warnung {id}\""}, new[] {spalten[4], spalten[9]});
            Assert.DoesNotContain(Zeilen(), z => z.Contains("fehler " + id));
        }

        [Fact]
        public void MaxAufbewahrungsdauerIstDerHoechsteKonfigurierteWert()
        {
            try
            {
                // Retention values are 7 by default, 3 for this logger and 10 for "Andere", so the
                // maximum is 10.
                ZentralUndWarten(ProtocolLevel.ERROR, Level.Error, 7, 3, 10);
                Assert.Equal(10, LogConfigProvider.Instanz.GetMaxAufbewahrungsdauer());

                // nothing configured: the local LoescheLogNachXTagen (unset here, so 14)
                ZentralUndWarten(ProtocolLevel.INFO, Level.Info, -1, -1);
                Assert.Equal(14, LogConfigProvider.Instanz.GetMaxAufbewahrungsdauer());
            }
            finally
            {
                ZentralUndWarten(ProtocolLevel.DEBUG, Level.Fine);
            }
        }

        [Fact]
        public void RelativesLogVerzeichnisNurEinmal()
        {
            var relativ = "trace-relativ-" + Guid.NewGuid().ToString("N");
            // The file name is captured before switching, to show that reconfiguring keeps the
            // same file.
            var name = Path.GetFileName(Logdatei);
            Environment.SetEnvironmentVariable("OBDATEC_TRACE_TESTS", relativ);
            try
            {
                WBProtocolConfig.ConfigureLogging(Logger, false, "Sub");
                // The relative directory must be resolved only once: exactly one file must exist,
                // at relative/today/name, with no nested copy of the relative path.
                Assert.Equal(new[] {Path.GetFullPath(Path.Combine(relativ, $"{DateTime.Today:yyyy-MM-dd}", name))},
                             Directory.GetFiles(relativ, "*.log", SearchOption.AllDirectories).Select(Path.GetFullPath));
            }
            finally
            {
                // Restores the original directory and configuration, then deletes the relative
                // folder so later tests find their file again.
                Environment.SetEnvironmentVariable("OBDATEC_TRACE_TESTS", LogDir);
                WBProtocolConfig.ConfigureLogging(Logger, false, "Sub");
                Directory.Delete(relativ, true);
            }
        }

        [Fact]
        public void Log4NetAusnahmeBloeckeInEigenenZeilen()
        {
            Exception ausnahme;
            try
            {
                try
                {
                    throw new ArgumentException("innen");
                }
                catch (Exception e)
                {
                    throw new InvalidOperationException("aussen", e);
                }
            }
            catch (Exception e)
            {
                ausnahme = e;
            }

            var id = Guid.NewGuid().ToString();
            // Logs directly through log4net, bypassing WBProtocol, with a chain of two exceptions.
            log4net.LogManager.GetLogger(Logger).Error("log4net " + id, ausnahme);
            WBProtocol.Log(ProtocolLevel.Error, () => "danach " + id);

            var zeilen = Zeilen().ToList();
            var bloecke = zeilen.Skip(zeilen.FindIndex(z => z.Contains("log4net " + id))).TakeWhile(z => !z.Contains("danach " + id));
            // Between that entry and the next WBProtocol line, exactly two "Exception
            // aufgetreten:" header lines are expected for the two-exception chain.
            Assert.Equal(2, bloecke.Count(z => z == "Exception aufgetreten:"));
        }

        [Fact]
        public void AlteLogsLoeschen()
        {
            // Only the static constructor's setup and the retention in the central file determine
            // these results.
            Assert.False(File.Exists(AltEigen));
            Assert.True(File.Exists(AltFremd));
            Assert.False(Directory.Exists(Path.GetDirectoryName(AltNurEigen)));
            Assert.True(File.Exists(Neu));
        }

        [Fact]
        public void CoreSchreibtInDieselbeDatei()
        {
            // Core logging must go through WBProtocolProvider so that its entries land in the same
            // file.
            Assert.IsType<WBProtocolProvider>(CoreProtocolProvider.Provider);
            var fehlt = Path.Combine(Root, "fehlt-" + Guid.NewGuid());

            // Copying a missing source file throws an IOException. The error entry is written with
            // class WBFile and method Copy, and names both paths.
            Assert.ThrowsAny<IOException>(() => WBFile.Copy(fehlt, Path.Combine(Root, "ziel")));

            var spalten = Spalten(fehlt);
            Assert.Equal(new[] {"ERROR", "WBFile", "Copy"}, new[] {spalten[4], spalten[7], spalten[8]});
            Assert.StartsWith($"\"Fehler beim Kopieren von {fehlt} nach ", spalten[9]);
        }

        [Fact]
        public void TraceLoggerMeldenErstAbError()
        {
            var id = Guid.NewGuid().ToString();
            // The appender is registered under the logger's own name.
            var appender = (CoreRollingFileAppender)((log4net.Repository.Hierarchy.Logger)log4net.LogManager.GetLogger(Logger).Logger).GetAppender(Logger);
            var gemeldet = new List<string>();
            EventHandler<CoreProtocolEventArgs> melden = (s, e) => gemeldet.Add(e.LoggingEvent.Message);
            // The appender is shared, so the handler is removed in finally.
            appender.ImportantProtocolReceived += melden;
            try
            {
                log4net.LogManager.GetLogger(Logger + ".Trace").Warn("trace warnung " + id);
                log4net.LogManager.GetLogger(Logger + ".Trace").Error("trace fehler " + id);
                log4net.LogManager.GetLogger(Logger + ".Andere").Warn("andere warnung " + id);
            }
            finally
            {
                appender.ImportantProtocolReceived -= melden;
            }

            // For the ".Trace" child, only the error is reported; for another child, a warning
            // already is.
            Assert.Equal(new[] {"trace fehler " + id, "andere warnung " + id}, gemeldet);
        }

        [Fact]
        public void ListenerSchreibtMitLevel()
        {
            var id = Guid.NewGuid().ToString();
            var listener = new WbProtocolListener();

            // Write and WriteLine join into one DEBUG entry "teil zeile ...". Fail writes at
            // ERROR, and First takes the first line that holds its text.
            listener.Write("teil");
            listener.WriteLine("zeile " + id);
            listener.Fail("kaputt " + id);

            Assert.Equal("DEBUG", Spalten("teil zeile " + id)[4]);
            Assert.Equal("ERROR", Zeilen().Where(z => z.Contains("kaputt " + id)).Select(z => z.Split('|')[4].Trim()).First());
        }
    }
}
