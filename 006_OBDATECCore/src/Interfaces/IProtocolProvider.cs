/*
 * Logs messages at a ProtocolLevel, writes performance entries, accepts prebuilt queue entries and
 * exposes a queue of them. It also keeps context strings for business process, user, class and
 * method, and each of these has a set, a get and a clear.
 */
using OBDATEC.Core.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace OBDATEC.Core.Interfaces
{
    public interface IProtocolProvider
    {
        bool LogToConsole { get; set; }
        Queue<ProtocolQueueEntry> LogQueue { get; }
        void SetLogLevel(ProtocolLevel newLevel);        
        /// <summary>
        /// The message is passed as a Func&lt;string&gt;, so it can be built only when needed. When
        /// callerMemberName is omitted, CallerMemberName fills it with the calling member's name.
        /// </summary>
        void Log(ProtocolLevel logLevel, Func<string> getMessage, Exception exception = null, bool includeInnerExceptions = false, [CallerMemberName] string callerMemberName = "");
        void LogPerformance(ProtocolLevel logLevel, Func<string> getMessage, [CallerMemberName] string callerMemberName = "");
        void Log(ProtocolQueueEntry log);
        bool LoggingConfigurationFinished();

        void SetBusinessProcess(string name);
        string GetBusinessProcess();
        void ClearBusinessProcess();
        void SetUser(string name);
        string GetUser();
        void ClearUser();
        void SetClass(string @class);
        string GetClass();
        void ClearClass();
        void SetMethode(string methode);
        string GetMethode();
        void ClearMethode();
    }
}
