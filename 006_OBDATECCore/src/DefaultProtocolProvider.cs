/*
 * Implements IProtocolProvider by only queueing entries. Each Log call checks the message
 * delegate, walks the stack to find the calling method's class, and enqueues an entry with a
 * timestamp, level, console flag, exception and the still-unevaluated message delegate. The
 * business process, user, class and method members keep no state and return empty strings, and
 * SetLogLevel has no effect.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    public class DefaultProtocolProvider : IProtocolProvider
    {
        /// <summary>
        /// Entries only accumulate here; nothing in this class removes them.
        /// </summary>
        public Queue<ProtocolQueueEntry> LogQueue { get; } = new Queue<ProtocolQueueEntry>();

        /// <summary>
        /// Copied into each entry when it is queued, so a later change does not alter entries
        /// already waiting.
        /// </summary>
        public bool LogToConsole { get; set; } = false;

        public void SetLogLevel(ProtocolLevel newLevel)
        {
        }

        public void Log(ProtocolLevel logLevel, Func<string> getMessage, Exception exception = null, bool includeInnerExceptions = false, [CallerMemberName] string callerMemberName = "")
        {
            // Skips the first frame, which is this local function. It then takes the declaring
            // type of the first frame whose method name matches callerMemberName in an ordinal
            // comparison; for example, a call from method Speichern in class Auftrag yields
            // Auftrag. Without a match or a caller name, the result stays <Unbekannt>.
            string GetCallingMethodTypeName()
            {
                var typeName = "<Unbekannt>";

                var frames = new StackTrace().GetFrames();
                if (frames != null && !string.IsNullOrEmpty(callerMemberName))
                {
                    foreach (var frame in frames.Skip(1))
                    {
                        var methodBase = frame.GetMethod();
                        if (methodBase.Name.StringEquals(callerMemberName, StringComparison.Ordinal))
                        {
                            if (methodBase.DeclaringType != null)
                            {
                                typeName = methodBase.DeclaringType.Name;
                            }

                            break;
                        }
                    }
                }

                return typeName;
            }

            if (getMessage == null)
            {
                throw new ArgumentNullException(nameof(getMessage));
            }

            var callingMethodTypeName = GetCallingMethodTypeName();
            // The timestamp is taken when the entry is queued. getMessage is stored here but not
            // invoked, so the text is built only when the entry is read later.
            var protocolEntry = new ProtocolQueueEntry(PreciseDateTime.Now)
            {
                Level                  = logLevel,
                LogToConsole           = LogToConsole,
                Exception              = exception,
                GetMessage             = getMessage,
                CallingMethodName      = callerMemberName ?? "<Unbekannt>",
                CallingMethodClass     = callingMethodTypeName,
                IncludeInnerExceptions = includeInnerExceptions
            };
            LogQueue.Enqueue(protocolEntry);
        }

        /// <summary>
        /// Wraps the delegate to add the (P) prefix without evaluating it, and forwards the
        /// original caller name so the entry names the caller rather than LogPerformance.
        /// </summary>
        public void LogPerformance(ProtocolLevel logLevel, Func<string> getMessage, [CallerMemberName] string callerMemberName = "")
        {
            if (getMessage == null)
            {
                throw new ArgumentNullException(nameof(getMessage));
            }

            Log(logLevel, () => { return "(P) " + getMessage(); }, callerMemberName: callerMemberName);
        }

        /// <summary>
        /// Null entries are ignored.
        /// </summary>
        public void Log(ProtocolQueueEntry log)
        {
            if (log != null)
            {
                LogQueue.Enqueue(log);
            }
        }

        /// <summary>
        /// Always false for this provider.
        /// </summary>
        public bool LoggingConfigurationFinished()
        {
            return false;
        }

        public void SetBusinessProcess(string name)
        {
        }

        public string GetBusinessProcess()
        {
            return string.Empty;
        }

        public void ClearBusinessProcess()
        {
        }

        public void SetUser(string name)
        {
        }

        public string GetUser()
        {
            return string.Empty;
        }

        public void ClearUser()
        {
        }

        public void SetClass(string @class)
        {
        }

        public string GetClass()
        {
            return string.Empty;
        }

        public void ClearClass()
        {
        }

        public void SetMethode(string methode)
        {
        }

        public string GetMethode()
        {
            return string.Empty;
        }

        public void ClearMethode()
        {
        }
    }
}
