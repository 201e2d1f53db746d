/*
 * Static front end that turns calls from the application into log4net entries and stores context
 * values. Log first finds the caller's class by walking the stack. While configuration is running,
 * or before a log-file date has been set, it queues the entry with its time and message delegate.
 * Otherwise it checks the level and writes the entry at once under m_Lock. Queued entries are
 * replayed through Log(ProtocolQueueEntry), using their recorded timestamp. WriteLog appends
 * exception details, forwards the entry to the additional outputs, rebuilds the configuration when
 * the date has changed, and then calls the log4net method that matches the level.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

using Common.Logging;

using log4net.Appender;

using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;
using OBDATEC.Trace.Protocol;

namespace OBDATEC.Trace
{
    /// <summary>
    /// WBProtokoll
    /// </summary>
    public static class WBProtocol
    {
        #region fields

        /// <summary>
        /// Serializes the level check and WriteLog across threads. This includes the
        /// reconfiguration that CreateNewLogsOnDateChange may run inside WriteLog.
        /// </summary>
        private static readonly object m_Lock = new object();

        /// <summary>
        /// Guards the logger's level, so an All entry's temporary level and SetLogLevel running
        /// beside it (a reconfiguration) cannot restore each other's stale level.
        /// </summary>
        private static readonly object m_LevelLock = new object();

        /// <summary>
        /// Each of these outputs receives every entry that passes the level check and has a
        /// non-empty message.
        /// </summary>
        public static List<IAdditionalLogOutput> AdditionalLogOutput { get; } = new List<IAdditionalLogOutput>();

        /// <summary>
        /// Holds entries logged before configuration has finished. The same instance is exposed
        /// through WBProtocolProvider.LogQueue, so the entries can be replayed through
        /// Log(ProtocolQueueEntry).
        /// </summary>
        internal static Queue<ProtocolQueueEntry> LogQueue { get; } = new Queue<ProtocolQueueEntry>();

        /// <summary>
        /// The native Win32 thread id, written to the "osthreadid" context property in WriteLog.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern uint GetCurrentThreadId();

        #endregion

        #region functions

        /// <summary>
        /// Leert die Puffer aller zusätzlichen Protokollausgaben
        /// </summary>
        public static void FlushAdditionalLogOutput()
        {
            // FlushLog is called on each registered output in list order.
            foreach (var logOutput in AdditionalLogOutput)
            {
                logOutput.FlushLog();
            }
        }

        /// <summary>
        /// Stellt das WBProtokoll auf das übergebene <see cref="ProtocolLevel"/> um
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static void SetLogLevel(ProtocolLevel newLevel)
        {
            // The comparison uses the logger's own Level. When that is null because the level is
            // inherited, any new level counts as a change.
            var log = log4net.LogManager.GetLogger(WBProtocolConfig.BaseLoggerName);
            var loggerLevel = newLevel.GetLog4NetLevel();

            // If the level is already set, nothing happens and no announcement is logged.
            if (loggerLevel != ((log4net.Repository.Hierarchy.Logger)log.Logger).Level)
            {
                // Temporär auf Log-Level "All" stellen,dieser und nachfolgende Eintrag in's WBProtokoll
                // wird immer verarbeitet, danach wird das Log-Level wieder zurückgesetzt ...

                lock (m_LevelLock)
                    ((log4net.Repository.Hierarchy.Logger)log.Logger).Level = log4net.Core.Level.All;

                // This call runs while the logger is at All, so log4net does not drop the
                // announcement. If Log queues the entry instead, it is replayed later through
                // WriteLog's All branch, which raises the level itself.
                Log(ProtocolLevel.All,
                    () => { return $"LogLevel umgestellt auf '{newLevel}'."; },
                    callerMemberName: "SetLogLevel");

                lock (m_LevelLock)
                    ((log4net.Repository.Hierarchy.Logger)log.Logger).Level = loggerLevel;
            }
        }

        /// <summary>
        /// Ermittelt das log4net-Level zum übergebenen <see cref="ProtocolLevel"/>
        /// </summary>
        internal static log4net.Core.Level GetLog4NetLevel(this ProtocolLevel level)
        {
            // Off is the starting value, so Off and any value not listed below map to Off.
            var result = log4net.Core.Level.Off;

            switch (level)
            {
                case ProtocolLevel.All:
                    result = log4net.Core.Level.All;
                    break;

                // In log4net, Finer shares its value with Trace, and Fine shares its value with
                // Debug. This keeps the mapping consistent with the thresholds that
                // IsProtocolLevelEnabled checks.
                case ProtocolLevel.Fine:
                    result = log4net.Core.Level.Finer;
                    break;

                case ProtocolLevel.Debug:
                    result = log4net.Core.Level.Fine;
                    break;

                case ProtocolLevel.Info:
                    result = log4net.Core.Level.Info;
                    break;

                case ProtocolLevel.Warning:
                // Performance shares the Warn threshold.
                case ProtocolLevel.Performance:
                    result = log4net.Core.Level.Warn;
                    break;

                case ProtocolLevel.Error:
                    result = log4net.Core.Level.Error;
                    break;

                case ProtocolLevel.Critical:
                    result = log4net.Core.Level.Fatal;
                    break;

                case ProtocolLevel.Off:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Fügt einen Performance-Eintrag in das WBProtokoll ein
        /// </summary>
        /// <param name="logLevel"></param>
        /// <param name="getMessage">Die Information für das WBProtokoll</param>
        public static void LogPerformance(
            ProtocolLevel logLevel,
            Func<string> getMessage,
            [CallerMemberName] string callerMemberName = "")
        {
            // The "(P) " prefix is added inside a new delegate, so getMessage still runs only if
            // the entry is written. The level is used as given and is not forced to Performance.
            Log(logLevel, () => "(P) " + getMessage(), callerMemberName: callerMemberName);
        }

        /// <summary>
        /// Fügt einen neuen Eintrag in das WBProtokoll ein
        /// </summary>
        /// <param name="logLevel">Gibt die Wichtigkeit der übergebenen Information wieder</param>
        /// <param name="getMessage">Die Information für das WBProtokoll</param>
        public static void Log(
            ProtocolLevel logLevel,
            Func<string> getMessage,
            Exception exception = null,
            bool includeInnerExceptions = false,
            [CallerMemberName] string callerMemberName = "")
        {
            // Skip(1) skips this local function's own frame. The search takes the first frame
            // whose method name matches callerMemberName exactly. Example: WbProtocolListener
            // passes "WriteLine", so the match is WbProtocolListener.WriteLine and the result is
            // "WbProtocolListener". An empty name, no match, or a match without a declaring type
            // leaves "<Unbekannt>".
            string GetCallingMethodTypeName()
            {
                var classInfoString = "<Unbekannt>";
                StackFrame[] frames = new StackTrace().GetFrames();

                if (frames != null && !string.IsNullOrEmpty(callerMemberName))
                {
                    foreach (var frame in frames.Skip(1))
                    {
                        MethodBase method = frame.GetMethod();

                        if (method.Name.StringEquals(callerMemberName, StringComparison.Ordinal))
                        {
                            if (method.DeclaringType != null)
                            {
                                classInfoString = method.DeclaringType.Name;
                                break;
                            }

                            break;
                        }
                    }
                }

                return classInfoString;
            }

            // The class is resolved now, while the caller is still on the stack, because a queued
            // entry is replayed later from a different stack.
            var callingMethodClass = GetCallingMethodTypeName();

            // The global "stacktrace" property is cleared on every call, including calls that end
            // up queued.
            log4net.GlobalContext.Properties["stacktrace"] = "";

            // A LogfileDatum of MinValue means no log file has been set up yet. In that case, and
            // while configuration is running, the entry is queued and its level is not checked
            // until replay.
            if (WBProtocolConfig.ConfigureLoggingIsRunning || (WBProtocolConfig.LogfileDatum == DateTime.MinValue))
            {
                // The time is taken at enqueue, so a replayed entry keeps its original time.
                // getMessage is stored unevaluated and runs only at replay, so it sees the values
                // of that moment.
                var entry = new ProtocolQueueEntry(PreciseDateTime.Now)
                {
                    Level = logLevel,
                    LogToConsole = LogToConsole,
                    Exception = exception,
                    GetMessage = getMessage,
                    CallingMethodName = callerMemberName ?? "<Unbekannt>",
                    CallingMethodClass = callingMethodClass,
                    IncludeInnerExceptions = includeInnerExceptions
                };

                LogQueue.Enqueue(entry);
            }
            else
            {
                // The class and method context are set before the lock is taken, in both the
                // global and the thread context.
                SetClass(callingMethodClass);
                SetMethode(callerMemberName ?? "<Unbekannt>");

                lock (m_Lock)
                {
                    // getMessage is invoked only for an enabled level, so building a costly
                    // message is skipped when the level is off.
                    if (IsProtocolLevelEnabled(logLevel))
                    {
                        var message = getMessage();
                        SetTimestamp(PreciseDateTime.Now);
                        WriteLog(logLevel, message, exception, LogToConsole, includeInnerExceptions);
                    }
                }
            }
        }

        /// <summary>
        /// Fügt einen neuen Eintrag in das WBProtokoll ein
        /// </summary>
        /// <param name="log">Der log entry <see cref="ProtocolQueueEntry"/></param>
        internal static void Log(ProtocolQueueEntry log)
        {
            // A null entry is ignored.
            if (log != null)
            {
                SetClass(log.CallingMethodClass);
                SetMethode(log.CallingMethodName);
                // The stored enqueue time is used instead of the replay time.
                SetTimestamp(log.Zeitstempel);

                lock (m_Lock)
                {
                    if (IsProtocolLevelEnabled(log.Level))
                    {
                        // The message delegate is evaluated only now, after the level check made
                        // at replay time.
                        WriteLog(
                            log.Level,
                            log.GetMessage(),
                            log.Exception, 
                            log.LogToConsole, 
                            log.IncludeInnerExceptions);
                    }
                }
            }
        }

        /// <summary>
        /// Setzt die Businessprocess-Information im Context auf das WBProtokoll
        /// </summary>
        public static void SetBusinessProcess(string name)
        {
            // The value is written to both global and thread context, but GetBusinessProcess reads
            // only the global one.
            log4net.GlobalContext.Properties["businessprocess"] = name;
            log4net.ThreadContext.Properties["businessprocess"] = name;
        }

        /// <summary>
        /// Ermittelt die Businessprocess-Information aus dem Context des WBProtokoll
        /// </summary>
        public static string GetBusinessProcess()
        {
            // Returns "" if the value was never set. Clearing also gives "", because
            // ClearBusinessProcess stores an empty string rather than removing the key.
            var result = log4net.GlobalContext.Properties["businessprocess"];

            if (result != null)
            {
                return result.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Entfernt die Businessprocess-Information im Context des WBProtokoll
        /// </summary>
        public static void ClearBusinessProcess()
        {
            SetBusinessProcess(string.Empty);
        }

        /// <summary>
        /// Setzt die Benutzer-Information im Context auf das WBProtokoll
        /// </summary>
        public static void SetUser(string name)
        {
            // Unlike class, method and business process, the user is stored only in the global
            // context.
            log4net.GlobalContext.Properties["user"] = name;
        }

        /// <summary>
        /// Ermittelte die Benutzer-Information im Context auf das WBProtokoll
        /// </summary>
        public static string GetUser()
        {
            var result = log4net.GlobalContext.Properties["user"];

            if (result != null)
            {
                return result.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Entfernt die Benutzer-Information im Context das WBProtokoll
        /// </summary>
        public static void ClearUser()
        {
            SetUser(string.Empty);
        }

        /// <summary>
        /// Setzt die Klassen-Information im Context auf das WBProtokoll
        /// </summary>
        public static void SetClass(string @class)
        {
            // The class name is written to both contexts. Log sets it on every call before
            // writing, so it reflects the most recent caller.
            log4net.GlobalContext.Properties["class"] = @class;
            log4net.ThreadContext.Properties["class"] = @class;
        }

        /// <summary>
        /// Ermittelt die Klassen-Information im Context auf das WBProtokoll
        /// </summary>
        public static string GetClass()
        {
            var result = log4net.GlobalContext.Properties["class"];

            if (result != null)
            {
                return result.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Entfernt die Klassen-Information im Context auf das WBProtokoll
        /// </summary>
        public static void ClearClass()
        {
            SetClass(string.Empty);
        }

        /// <summary>
        /// Setzt die aufgerufene Methode im Context auf das WBProtokoll
        /// </summary>
        public static void SetMethode(string methode)
        {
            // The method name is written to both contexts and, like the class, set on every Log
            // call.
            log4net.GlobalContext.Properties["methode"] = methode;
            log4net.ThreadContext.Properties["methode"] = methode;
        }

        /// <summary>
        /// Ermittelt die aufgerufene Methode im Context das WBProtokoll
        /// </summary>
        public static string GetMethode()
        {
            var result = log4net.GlobalContext.Properties["methode"];

            if (result != null)
            {
                return result.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Entfernt die Methoden-Information im Context das WBProtokoll
        /// </summary>
        public static void ClearMethode()
        {
            SetMethode(string.Empty);
        }

        /// <summary>
        /// Setzt den Zeitstempel auf die angegeben Zeit
        /// </summary>
        public static void SetTimestamp(DateTime timestamp)
        {
            // The time is formatted with seven fractional digits, the full tick precision of
            // DateTime, and written only to the thread context.
            log4net.ThreadContext.Properties["timestamp"] = $"{timestamp:yyyy-MM-dd HH:mm:ss.fffffff}";
        }

        /// <summary>
        /// Gets or sets whether the log output is sent to the console and debugger.
        /// </summary>
        public static bool LogToConsole { get; set; }

        /// <summary>
        /// Pürft, ob der übergebene <see cref="ProtocolLevel"/> aktiv ist
        /// </summary>
        private static bool IsProtocolLevelEnabled(ProtocolLevel protocolLevel)
        {
            // All is always enabled whatever the logger's threshold, and Off is never enabled.
            // Every other level asks the base logger.
            switch (protocolLevel)
            {
                case ProtocolLevel.Off:
                    return false;
                case ProtocolLevel.All:
                    return true;
                // Fine is checked against log4net's Trace threshold, which sits below Debug.
                case ProtocolLevel.Fine:    //TRACE wird bei OBDATEC auf FINE gemappt
                {
                    var log = log4net.LogManager.GetLogger(WBProtocolConfig.BaseLoggerName);

                    return log.Logger.IsEnabledFor(log4net.Core.Level.Trace);
                }
                case ProtocolLevel.Debug:
                {
                    var log = log4net.LogManager.GetLogger(WBProtocolConfig.BaseLoggerName);

                    return log.IsDebugEnabled;
                }
                case ProtocolLevel.Info:
                {
                    var log = log4net.LogManager.GetLogger(WBProtocolConfig.BaseLoggerName);

                    return log.IsInfoEnabled;
                }
                case ProtocolLevel.Warning:
                // Performance shares Warning's threshold.
                case ProtocolLevel.Performance:
                {
                    var log = log4net.LogManager.GetLogger(WBProtocolConfig.BaseLoggerName);

                    return log.IsWarnEnabled;
                }
                case ProtocolLevel.Error:
                {
                    var log = log4net.LogManager.GetLogger(WBProtocolConfig.BaseLoggerName);

                    return log.IsErrorEnabled;
                }
                case ProtocolLevel.Critical:
                {
                    var log = log4net.LogManager.GetLogger(WBProtocolConfig.BaseLoggerName);

                    return log.IsFatalEnabled;
                }
            }

            // Unknown levels are never enabled here.
            return false;
        }

        /// <summary>
        /// Erstellt neue Logdateien
        /// </summary>
        private static void CreateNewLogsOnDateChange()
        {
            //Neue Logdatei wenn erster Log nach Erstellung des Logobjekts
            if ((WBProtocolConfig.LogfileDatum != DateTime.Today) && (WBProtocolConfig.LogfileDatum != DateTime.MinValue))
            {
                // The context values are read before log4net is shut down and written back after
                // reconfiguration. This way the entries after a date change carry the same class,
                // method, user and business process. This runs inside WriteLog while m_Lock is
                // held.
                var businessProcess = GetBusinessProcess();
                var user = GetUser();
                var @class = GetClass();
                var methode = GetMethode();

                // log4net is shut down first and the Common.Logging manager reset, then logging is
                // configured again with the assembly name and the same subdirectory as before.
                log4net.LogManager.Shutdown();
                LogManager.Reset();

                WBProtocolConfig.ConfigureLogging(AssemblyInformation.AssemblyName, true, WBProtocolConfig.ProtokollUnterverzeichnis);

                SetClass(@class);
                SetMethode(methode);

                SetUser(user);
                SetBusinessProcess(businessProcess);
            }
        }

        private static void LoggerLog(string message, Exception exception, bool includeInnerExceptions, Action<String> logMethod)
        {
            // Line breaks become "^^" so each entry stays on one line. For example, "a" + NewLine
            // + "b" is logged as "a^^b".
            message = message.GetLogMessage().Replace(Environment.NewLine, "^^");

            logMethod(message);

            // Each level of the InnerException chain causes one more log call at the same level,
            // with the inner exception's type and message as its text.
            if ((includeInnerExceptions) && (exception?.InnerException != null))
            {
                LoggerLog(
                    "InnerException (" + exception.InnerException.GetType().Name + ", Text: " + exception.InnerException.Message + ")",
                    exception.InnerException,
                    true,
                    logMethod);
            }
        }

        /// <summary>
        /// Schreibt den übergebenen Protokolleintrag in das WBProtokoll
        /// </summary>
        private static void WriteLog(ProtocolLevel logLevel, string message, Exception exception, bool logToConsole, bool includeInnerExceptions)
        {
            // Records without a message may be used only to infuse log entries with additional info
            // inside a StackTrace; they don't need to be logged
            if (!string.IsNullOrEmpty(message))
            {
                // The exception's type, message and the flattened stack trace from GetStackTrace
                // are appended to the message itself, so the single log line carries them.
                if (exception != null)
                {
                    var stacktrace = GetStackTrace(exception)
                        .Replace(Environment.NewLine, " ").Replace("bei ", "->")
                        .StringTrim();

                    message += " (" + exception.GetType().Name + ", Text: " + exception.Message + ", Stacktrace: " + stacktrace + ")";
                }

                // Additional outputs receive every entry before the level switch, including
                // Performance.
                foreach (var output in AdditionalLogOutput)
                {
                    // The outputs receive the extended message and the exception object. This
                    // happens before the date check and before the switch, so Performance and All
                    // entries reach them too.
                    output.Log(logLevel, message, exception);
                }

                // This runs before the logger is fetched, so after a date change the entry goes to
                // the newly configured log.
                CreateNewLogsOnDateChange();

                // Example: managed thread id 10 becomes "0x0000000A". The native id is
                // right-aligned in eleven characters.
                log4net.ThreadContext.Properties["threadid"] = $"0x{Thread.CurrentThread.ManagedThreadId:X8}";
                log4net.ThreadContext.Properties["osthreadid"] = $"{GetCurrentThreadId().ToString(),11}";

                var log = log4net.LogManager.GetLogger(WBProtocolConfig.BaseLoggerName);

                switch (logLevel)
                {
                    // Fine entries are written through Debug, because the logger interface offers
                    // no Trace method. They have already passed the Trace threshold check.
                    case ProtocolLevel.Fine:
                    case ProtocolLevel.Debug:
                        LoggerLog(message, exception, includeInnerExceptions, log.Debug);
                        break;

                    case ProtocolLevel.All:
                        // Under m_LevelLock, the logger is raised to All so the Info call passes
                        // any threshold. The entry is marked "(A) ", and then the previous level
                        // is restored.
                        lock (m_LevelLock)
                        {
                            var oldLevel = ((log4net.Repository.Hierarchy.Logger)log.Logger).Level;

                            ((log4net.Repository.Hierarchy.Logger)log.Logger).Level = log4net.Core.Level.All;

                            LoggerLog("(A) " + message, exception, includeInnerExceptions, log.Info);

                            ((log4net.Repository.Hierarchy.Logger)log.Logger).Level = oldLevel;
                            break;
                        }

                    case ProtocolLevel.Info:
                        LoggerLog(message, exception, includeInnerExceptions, log.Info);
                        break;

                    case ProtocolLevel.Warning:
                    case ProtocolLevel.Performance:
                        LoggerLog(message, exception, includeInnerExceptions, log.Warn);
                        break;

                    case ProtocolLevel.Error:
                        LoggerLog(message, exception, includeInnerExceptions, log.Error);
                        break;

                    case ProtocolLevel.Critical:
                        LoggerLog(message, exception, includeInnerExceptions, log.Fatal);
                        break;

                    case ProtocolLevel.Off:
                        break;
                }

                // The console gets the message with the exception text, but without the "^^"
                // replacement and without the "(A) " marker.
                if (logToConsole)
                {
                    Console.WriteLine(message);
                }
            }
        }

        /// <summary>
        /// The skip value of 1 leaves out GetStackTrace's own frame, so the collected stack starts
        /// at WriteLog.
        /// </summary>
        private static String GetStackTrace(Exception exception = null)
        {
            var stackTrace = new StringBuilder();
            var frames = new StackTrace(1, true).GetFrames();

            if (frames != null)
            {
                var currentFrames = frames.ToList();

                // When the stack is reached directly, the loop drops WriteLog, and the following
                // Remove drops WBProtocol.Log.
                if (currentFrames.Any(f => f.GetMethod().Name.StringEquals("Log", StringComparison.CurrentCulture)))
                {
                    // sicherstellen das der 1. Eintrag im StackTrace die Methode "Log" ist.
                    while (!currentFrames.First().GetMethod().Name.StringEquals("Log", StringComparison.CurrentCulture))
                        currentFrames.Remove(currentFrames.First());

                    // und dann dort auch bis nach dem "Log"-Aufruf löschen 
                    currentFrames.Remove(currentFrames.First());

                    // Erfolgt der Aufruf aber im Rahmen einer Ausnahmebehandlung,
                    // dann ist der 1. Eintrag im StackTrace auch "Log".
                    // diese Eintrag darf aber nicht gelöscht werden, dieser hat den Anfangspunkt der Exception
                    // beschrieben.
                    if (exception != null)
                        currentFrames.Remove(currentFrames.First());
                }

                // The frames are reversed so the outermost caller comes first and the chain reads
                // toward the log call.
                currentFrames.Reverse();

                foreach (var stackFrame in currentFrames)
                {
                    // The first line starts with two spaces and every later line with "->". Each
                    // line reads like "'Void Save(String path)' in 'Ns.OrderService', Zeile '42'".
                    stackTrace.AppendLine((stackTrace.Length > 0 ? "->" : "  ") + " " + GetString(stackFrame));
                }

                if (exception != null)
                {
                    // The frames recorded in the exception are appended after the current ones, in
                    // the same outermost-first order, with the same arrow prefix.
                    currentFrames = new StackTrace(exception, true).GetFrames()?.ToList();

                    if (currentFrames != null)
                    {
                        currentFrames.Reverse();

                        foreach (var stackFrame in currentFrames)
                        {
                            stackTrace.AppendLine((stackTrace.Length > 0 ? "->" : "  ") + " " + GetString(stackFrame));
                        }
                    }
                }
            }

            return stackTrace.ToString();
        }

        private static String GetString(StackFrame stackFrame)
        {
            MethodBase method = stackFrame.GetMethod();
            var methodInformation = GetString(method);
            // If the method or its declaring type is unknown, a fixed placeholder text is used
            // instead.
            var classNameInformation = method?.DeclaringType?.FullName ?? "SchwarzmagischesNichts";
            var sourceLineNumber = stackFrame.GetFileLineNumber();
            // The line part appears only for positive numbers. GetFileLineNumber returns 0 when no
            // debug symbols are available.
            var sourceLineNumberInformation =
                (sourceLineNumber > 0) ? $", Zeile '{sourceLineNumber}'" : string.Empty;

            return $"'{methodInformation}' in '{classNameInformation}'{sourceLineNumberInformation}";
        }

        private static String GetString(MethodBase method)
        {
            var stringBuilder = new StringBuilder();
            
            if (method != null)
            {
                var methodInfo = method as MethodInfo;

                // Constructors are not MethodInfo, so they are shown with "Void" as their return
                // type.
                stringBuilder.Append(methodInfo != null ? methodInfo.ReturnType.Name + " " : "Void ");

                var argumentBuilder = new StringBuilder();

                foreach (var parameter in method.GetParameters())
                {
                    // The parameters are joined with ", ", giving text such as "Int32 Add(Int32 a,
                    // Int32 b)".
                    argumentBuilder.AppendWithSeperator(parameter.ParameterType.Name + " " + parameter.Name, ", ");
                }

                stringBuilder.Append($"{method.Name}({argumentBuilder})");
            }
            else
            {
                stringBuilder.Append("<unknown method>");
            }

            return stringBuilder.ToString();
        }

        #endregion
    }
}
