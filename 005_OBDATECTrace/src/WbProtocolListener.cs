using log4net;

using OBDATEC.Core.Enums;

namespace OBDATEC.Trace
{
    /// <summary>
    /// Implementierung eines <see cref="System.Diagnostics.TraceListener"/> für Log4Net.
    /// Alle Meldungen, die per <see cref="System.Diagnostics.Trace.WriteLine(string)"/>-Aufrufe an den Log übergeben werden,
    /// werden an Log4Net weitergeleitet.
    /// </summary>
    public class WbProtocolListener : System.Diagnostics.TraceListener
    {
        #region fields

        private readonly System.Text.StringBuilder m_MessageBuilder = new System.Text.StringBuilder();
        /// <summary>
        /// Write and WriteLine use Debug unless Fail has just been called.
        /// </summary>
        private ProtocolLevel m_ProtocolLevel = ProtocolLevel.Debug;
        #endregion

        #region functions

        /// <summary>
        /// Schreibt <see cref="message"/> auf die Konsole bzw. in die Ausgabe
        /// </summary>
        /// <param name="message">Nachrichtt, die geschrieben werden soll</param>
        public override void Write(string message)
        {
            // Separate Write fragments are joined with one space and kept until the next
            // WriteLine.
            if (m_MessageBuilder.Length > 0)
            {
                m_MessageBuilder.Append(" ");
            }
            m_MessageBuilder.Append(message);
        }

        /// <summary>
        /// Schreibt <see cref="message"/> auf die Konsole bzw. in die Ausgabe und fügt ein Zeilenendezeichen hinzu
        /// </summary>
        /// <param name="message">Nachrichtt, die geschrieben werden soll</param>
        public override void WriteLine(string message)
        {
            if (m_MessageBuilder.Length > 0)
            {
                m_MessageBuilder.Append(" ");
            }
            m_MessageBuilder.Append(message);

            // Captured in a local, because the builder is cleared before a queued delegate may
            // run.
            var completeMessage = m_MessageBuilder.ToString();

            WBProtocol.Log(
                m_ProtocolLevel,
                ()=> completeMessage,
                callerMemberName: "WriteLine");

            m_MessageBuilder.Clear();

            // The Error level from Fail applies to one completed line only.
            m_ProtocolLevel = ProtocolLevel.Debug;
        }

        /// <summary>
        /// Behandelt die Nachricht, wenn ein Fehler auftritt
        /// </summary>
        /// <param name="message">Nachrichtt, die geschrieben werden soll</param>
        public override void Fail(string message)
        {
            // The base Fail writes its text through WriteLine, so that line is logged as Error.
            m_ProtocolLevel = ProtocolLevel.Error;

            base.Fail(message);
        }

        /// <summary>
        /// Behandelt ein Detailnachricht, wenn ein Fehler auftritt
        /// </summary>
        /// <param name="message">Nachrichtt, die geschrieben werden soll</param>
        /// <param name="detailMessage">Detailnachricht, die geschrieben werden soll</param>
        public override void Fail(string message, string detailMessage)
        {
            m_ProtocolLevel = ProtocolLevel.Error;

            base.Fail(message, detailMessage);
        }
        #endregion
    }
}
