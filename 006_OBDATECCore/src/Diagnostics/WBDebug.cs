using System;
using System.Diagnostics;
using System.Linq;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Diagnostics
{
    /// <summary>
    /// Meldet unerwartete Zustände über das Protokoll; ist ein Debugger angehängt, hält er an der
    /// Stelle an.
    /// </summary>
    public static class WBDebug
    {
        private const string AssertText = "Assert fehlgeschlagen";

        /// <summary>
        /// Schreibt die Meldung in das Protokoll und hält im Debugger an.
        /// </summary>
        public static void HaltMal(string message, ProtocolLevel level = ProtocolLevel.Warning)
        {
            // The entry names the first method outside WBDebug, that is the code that called it.
            var methode = new StackTrace().GetFrames()?.Select(f => f.GetMethod()).FirstOrDefault(m => m?.DeclaringType?.Name != nameof(WBDebug))?.Name;
            WBProtocol.Log(level, () => message, methode: methode ?? string.Empty);

            if (Debugger.IsAttached)
            {
                Debugger.Break();
            }
        }

        public static void Assert(bool condition, ProtocolLevel level)
        {
            Assert(condition, AssertText, level);
        }

        public static void Assert(bool condition, string message, ProtocolLevel level)
        {
            if (!condition)
            {
                HaltMal(message, level);
            }
        }

        public static void Assert(bool condition, string message, string detailMessage, ProtocolLevel level)
        {
            if (!condition)
            {
                HaltMal($"{message} ({detailMessage})", level);
            }
        }

        public static void Assert(bool condition, string message, string detailMessageFormat, params object[] args)
        {
            Assert(condition, message, detailMessageFormat, ProtocolLevel.Warning, args);
        }

        public static void Assert(bool condition, string message, string detailMessageFormat, ProtocolLevel levelOnFalse, params object[] args)
        {
            // The detail text is only formatted when the assertion fails.
            if (!condition)
            {
                HaltMal($"{message} ({string.Format(detailMessageFormat, args)})", levelOnFalse);
            }
        }
    }
}
