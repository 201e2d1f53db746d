/*
 * Describes a drop target that accepts IDroppedObjects, exposes the collected Objekte, reports its
 * supported formats as a DataFormatEnum and holds an IDropBoxProzessor.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für die Drop-Unterstützung
    /// </summary>
    public interface IDropBox {
        IDropBoxProzessor Prozessor { get; set; }
        DataFormatEnum UnterstuetzteFormate { get; }
        IEnumerable<object> Objekte { get; }

        void DropObjects(IDroppedObjects objekte);
        void ClearObjects();
        void DropBoxVerarbeiten();
    }
}
