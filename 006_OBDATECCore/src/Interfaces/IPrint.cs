/*
 * Prints a sequence of reference-type items, exposes a closing event and is disposable.
 */
using System;
using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces
{
    public interface IPrint<in T> : IDisposable where T : class
    {
        void Print(IEnumerable<T> daten);
        event EventHandler<EventArgs> OnClosed;
    }
}
