using System;

namespace OBDATEC.Core.Events
{
    public class ReportProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Aborted reports are never Fertig, so Prozent follows Erledigt/Gesamt rather than jumping
        /// to 100.
        /// </summary>
        public static ReportProgressEventArgs ReportProgressAborted(int erledigt = 0, int gesamt = 0)
        {
            return new ReportProgressEventArgs(false, true, erledigt, gesamt);
        }

        /// <summary>
        /// Erledigt equals Gesamt, and Fertig forces Prozent to 100 even when Gesamt is 0.
        /// </summary>
        public static ReportProgressEventArgs ReportProgressFinished(int gesamt = 0)
        {
            return new ReportProgressEventArgs(true, false, gesamt, gesamt);
        }

        /// <summary>
        /// Gesamt is 0 and Fertig is false, so Prozent reads 0 here; an alive report is not finished.
        /// </summary>
        public static ReportProgressEventArgs ReportProgressAlive(int erledigt = 0)
        {
            return new ReportProgressEventArgs(false, false, erledigt, 0);
        }

        public ReportProgressEventArgs(int erledigt, int gesamt) : this(false, false, erledigt, gesamt)
        {
        }

        /// <summary>
        /// Negative counts are made positive, so -3 of 10 counts as 3 of 10. Math.Abs throws
        /// OverflowException for int.MinValue.
        /// </summary>
        private ReportProgressEventArgs(bool fertig, bool abgebrochen, int erledigt, int gesamt)
        {
            Fertig = fertig;
            Abgebrochen = abgebrochen;
            Erledigt = Math.Abs(erledigt);
            Gesamt = Math.Abs(gesamt);
        }

        /// <summary>
        /// Anzahl der bisher erzielten Fortschritte pro Subprozess
        /// </summary>
        public int Erledigt { get; }

        /// <summary>
        /// Das Ziel einer kompletten Fortschrittsberechnung pro Subprozess
        /// </summary>
        public int Gesamt { get; }

        /// <summary>
        /// Wird der Fortschritt erfolgreich abgeschlossen sollte dieser Flag gesetzt werden!
        /// </summary>
        public bool Fertig { get; }
        
        
        /// <summary>
        /// Wurde die Berechnung abgebrochen teilt man das describilich dem Visualizer/Aufrufer mit 
        /// </summary>
        public bool Abgebrochen { get; }

        /// <summary>
        /// Erledigt is capped at Gesamt so the value stays in 0..100; for example, 15 done of 10
        /// gives 100 and 3 of 8 gives 37.5. Gesamt 0 gives 0 unless Fertig is set.
        /// </summary>
        public decimal Prozent
        {
            get
            {
                if (Fertig) { return 100; }

                if (Gesamt != 0)
                {
                    return ((decimal)Math.Min(Erledigt, Gesamt) / Gesamt) * 100;
                }

                return 0M;
            }
        }
    }
}
