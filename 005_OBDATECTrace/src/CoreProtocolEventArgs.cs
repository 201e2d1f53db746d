using System;

namespace OBDATEC.Trace
{
    /// <summary>
    /// Das EventArgs implementierende Objekt
    /// </summary>
    public class CoreProtocolEventArgs : EventArgs
    {
        /// <summary>
        /// Die grundlegenden Protokolleintragdaten
        /// </summary>
        public CoreProtocolEvent LoggingEvent { get; }

        /// <summary>
        /// Instanziiert das Protokolleintrag-Eventargument
        /// </summary>
        /// <param name="protocolEvent">Der zu benachrichtigende Protokolleintrag</param>
        public CoreProtocolEventArgs(CoreProtocolEvent protocolEvent)
        {
            // The event is stored as given; a null argument is not rejected.
            LoggingEvent = protocolEvent;
        }
    }
}
