/*
 * Gives an item an int sequence number and a Guid identification.
 */
using System;

namespace OBDATEC.Core.Interfaces
{
    public interface ISequenz
    {
        int Sequenz { get; set; }
        Guid Identifikation { get; set; }
    }
}
