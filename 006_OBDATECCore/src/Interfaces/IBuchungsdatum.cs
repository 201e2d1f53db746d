/*
 * Read-write Buchungsdatum held as a DateTime.
 */
using System;

namespace OBDATEC.Core.Interfaces
{
    public interface IBuchungsdatum
    {
        DateTime Buchungsdatum { get; set; }
    }
}
