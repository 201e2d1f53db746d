/*
 * Forwards core log and performance-log calls to the shared CoreProtocolProvider.Provider, handing
 * over the message as an unevaluated delegate.
 */
using System;
using System.Runtime.CompilerServices;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core
{
    internal static class WBProtocol
    {
        #region Protocol Logs

        /// <summary>
        /// When the caller omits methode, the compiler fills in the calling member's name, so the
        /// provider sees the real call site instead of this wrapper.
        /// </summary>
        internal static void Log(ProtocolLevel logLevel, Func<string> message, Exception exception = null, bool includeInnerExceptions = false, [CallerMemberName] string methode = "")
        {
            CoreProtocolProvider.Provider.Log(logLevel, message, exception, includeInnerExceptions, methode);
        }

        internal static void LogPerformance(ProtocolLevel logLevel, Func<string> message, [CallerMemberName] string callerMemberName = "")
        {
            CoreProtocolProvider.Provider.LogPerformance(logLevel, message, callerMemberName);
        }

        #endregion Protocol Logs
    }
}
