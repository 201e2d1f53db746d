/*
 * Implements IProtocolProvider by forwarding each call to the static WBProtocol. Every instance
 * therefore shares one console flag, one queue and the same log4net context values. The provider
 * adds no state or checks of its own. Its one piece of logic, LoggingConfigurationFinished, tells
 * callers whether new entries would be written at once or queued.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;
using OBDATEC.Trace.Protocol;

namespace OBDATEC.Trace
{
    /// <summary>
    /// WBProtokoll-Provider
    /// </summary>
    public class WBProtocolProvider : IProtocolProvider
    {
        /// <summary>
        /// Gets or sets whether the log output is sent to the console and debugger.
        /// </summary>
        public bool LogToConsole
        {
            // Both accessors use the static flag, so setting it through any instance changes the
            // output for all callers.
            get => WBProtocol.LogToConsole;
            set => WBProtocol.LogToConsole = value;
        }

        /// <summary>
        /// This returns the shared static queue itself, not a copy.
        /// </summary>
        public Queue<ProtocolQueueEntry> LogQueue => WBProtocol.LogQueue;

        public void SetLogLevel(ProtocolLevel newLevel)
        {
            WBProtocol.SetLogLevel(newLevel);
        }

        /// <summary>
        /// callerMemberName is passed on explicitly. Otherwise WBProtocol.Log would fill in "Log"
        /// as the caller, and the class lookup would find this provider instead of the real caller.
        /// </summary>
        public void Log(
            ProtocolLevel logLevel,
            Func<string> getMessage,
            Exception exception = null,
            bool includeInnerExceptions = false,
            [CallerMemberName] string callerMemberName = "")
        {
            WBProtocol.Log(logLevel, getMessage, exception, includeInnerExceptions, callerMemberName);
        }

        public void LogPerformance(
            ProtocolLevel logLevel,
            Func<string> getMessage,
            [CallerMemberName] string callerMemberName = "")
        {
            // As with Log, the caller's name is forwarded so the "(P)" entry names the real
            // calling method.
            WBProtocol.LogPerformance(logLevel, getMessage, callerMemberName);
        }

        /// <summary>
        /// Replays a queued entry with its stored timestamp.
        /// </summary>
        public void Log(ProtocolQueueEntry log)
        {
            WBProtocol.Log(log);
        }

        /// <summary>
        /// This is the exact negation of the condition under which WBProtocol.Log queues entries. A
        /// true result means new Log calls write immediately, so replaying LogQueue now will not
        /// simply queue the entries again.
        /// </summary>
        public bool LoggingConfigurationFinished()
        {
            return !WBProtocolConfig.ConfigureLoggingIsRunning
                   && (WBProtocolConfig.LogfileDatum != DateTime.MinValue);
        }

        public void SetBusinessProcess(string name)
        {
            WBProtocol.SetBusinessProcess(name);
        }

        public string GetBusinessProcess()
        {
            return WBProtocol.GetBusinessProcess();
        }

        public void ClearBusinessProcess()
        {
            WBProtocol.ClearBusinessProcess();
        }

        public void SetUser(string name)
        {
            WBProtocol.SetUser(name);
        }

        public string GetUser()
        {
            return WBProtocol.GetUser();
        }

        public void ClearUser()
        {
            WBProtocol.ClearUser();
        }

        public void SetClass(string @class)
        {
            WBProtocol.SetClass(@class);
        }

        public string GetClass()
        {
            return WBProtocol.GetClass();
        }

        public void ClearClass()
        {
            WBProtocol.ClearClass();
        }

        public void SetMethode(string methode)
        {
            WBProtocol.SetMethode(methode);
        }

        public string GetMethode()
        {
            return WBProtocol.GetMethode();
        }

        public void ClearMethode()
        {
            WBProtocol.ClearMethode();
        }
    }
}
