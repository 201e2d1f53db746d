/*
 * Describes an external process by its start info, with an abort callback and an exit callback
 * that takes an int.
 */
using System;
using System.Diagnostics;

namespace OBDATEC.Core.Interfaces
{
    public interface IProcessCall
    {
        ProcessStartInfo ProcessStartInfo { get; set; }
        Action ProcessAbortedDelegate { get; }
        Action<int> ProcessExitedDelegate { get; }
    }
}
