/*
 * Describes a disposable print processor that adds a settable data source string.
 */
using System;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface ISeriendruckprozessor : IDruckprozessor, IDisposable
    {
        string Datenquelle { get; set; }
    }
}
