using System;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    /// <summary>
    /// Liefert die aktuelle Zeit: die Systemuhr, solange kein <see cref="IDateTimeProvider"/>
    /// gesetzt ist (z.B. ein Test, der die Zeit festlegt).
    /// </summary>
    public static class DateTimeProvider
    {
        public static IDateTimeProvider Provider { get; set; }

        public static DateTime Now()
        {
            return Provider?.Now() ?? DateTime.Now;
        }

        public static DateTime Today()
        {
            return Provider?.Today() ?? DateTime.Today;
        }
    }
}
