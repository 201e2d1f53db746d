using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core
{
    /// <summary>
    /// Ein Protokolleintrag, der mit seiner Entstehungszeit in der LogQueue eines
    /// <see cref="Interfaces.IProtocolProvider"/> wartet, bis er geschrieben wird.
    /// </summary>
    public class ProtocolQueueEntry
    {
        public ProtocolQueueEntry(DateTime zeitstempel)
        {
            Zeitstempel = zeitstempel;
        }

        /// <summary>
        /// Zeitpunkt, zu dem der Eintrag entstanden ist; beim späteren Schreiben wird diese Zeit
        /// protokolliert.
        /// </summary>
        public DateTime Zeitstempel { get; }

        public ProtocolLevel Level { get; set; }

        public bool LogToConsole { get; set; }

        public Exception Exception { get; set; }

        /// <summary>
        /// Der Text wird erst beim Schreiben gebildet.
        /// </summary>
        public Func<string> GetMessage { get; set; }

        public string CallingMethodName { get; set; }

        public string CallingMethodClass { get; set; }

        public bool IncludeInnerExceptions { get; set; }
    }
}
