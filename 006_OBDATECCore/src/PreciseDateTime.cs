using System;
using System.Diagnostics;

namespace OBDATEC.Core
{
    /// <summary>
    /// Aktuelle Zeit mit der Auflösung der <see cref="Stopwatch"/> statt der groben Auflösung der
    /// Systemuhr (unter Windows etwa 15 ms), damit Protokolleinträge in ihrer Reihenfolge
    /// unterscheidbar bleiben.
    /// </summary>
    public static class PreciseDateTime
    {
        /// <summary>
        /// Weicht die hochgerechnete Zeit weiter als diese Spanne von der Systemuhr ab (Uhr
        /// gestellt, Gangabweichung), wird neu auf die Systemuhr aufgesetzt.
        /// </summary>
        private static readonly TimeSpan m_MaximaleAbweichung = TimeSpan.FromSeconds(1);

        private static readonly object m_Lock = new object();

        private static DateTime m_BasisUtc = DateTime.UtcNow;

        private static readonly Stopwatch m_Stopwatch = Stopwatch.StartNew();

        /// <summary>
        /// Die aktuelle lokale Zeit; gerechnet wird in UTC, damit eine Zeitumstellung nicht
        /// verfälscht wird.
        /// </summary>
        public static DateTime Now
        {
            get
            {
                lock (m_Lock)
                {
                    var systemUtc = DateTime.UtcNow;
                    var preciseUtc = m_BasisUtc.AddTicks(m_Stopwatch.Elapsed.Ticks);

                    if ((preciseUtc - systemUtc).Duration() > m_MaximaleAbweichung)
                    {
                        m_BasisUtc = systemUtc;
                        m_Stopwatch.Restart();
                        preciseUtc = systemUtc;
                    }

                    return preciseUtc.ToLocalTime();
                }
            }
        }
    }
}
