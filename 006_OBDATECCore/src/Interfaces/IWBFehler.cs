/*
 * Error contract that combines the warning and result contracts and also exposes an Exception.
 */
using System;

namespace OBDATEC.Core.Interfaces;

public interface IWBFehler : IWBWarnung, IWBErgebnis
{
    Exception Fehler { get; }
}
