using System;
using System.IO;

using log4net.Core;
using log4net.Layout.Pattern;

namespace OBDATEC.Trace.Protocol
{
    /// <summary>
    /// Log4Net PatternString-Converter um die Thread-ID in Hex darzustellen
    /// </summary>
    public sealed class HexPatternConverter : PatternLayoutConverter
    {
        /// <summary>
        /// Konvertiert die ThreadId in HexKennung
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="loggingEvent"></param>
        protected override void Convert(TextWriter writer, LoggingEvent loggingEvent)
        {
            if ((writer != null) && (loggingEvent != null))
            {
                // Numeric thread names, for example "12", are shown as "0x0000000C".
                if (Int64.TryParse(loggingEvent.ThreadName, out var threadNummer))
                {
                    writer.Write("0x" + threadNummer.ToString("X8"));
                }
                else
                {
                    // Named threads fall back to the app-domain name instead.
                    writer.Write(loggingEvent.Domain);
                }
            }
        }
    }
}
