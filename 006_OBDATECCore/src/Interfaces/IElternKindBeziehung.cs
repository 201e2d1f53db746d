using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für TreeView-Modelle
    /// </summary>
    public interface IElternKindBeziehung {
        /// <summary>
        /// Liste aller untergeordneten Modelle
        /// </summary>
        List<IElternKindBeziehung> Children { get; }
        /// <summary>
        /// Ermittelt den Index eines Kindes innerhalb der Children-Collection
        /// </summary>
        int IndexOfChild(IElternKindBeziehung child);
        /// <summary>
        /// Löst die Beziehung eines untergeordneten Modells
        /// </summary>
        void RemoveChild(IElternKindBeziehung child);
        /// <summary>
        /// Hängt das Modell im TreeView unter diese Stelle
        /// </summary>
        void AddChild(IElternKindBeziehung child);
        /// <summary>
        /// Hängt die Liste von Modellen im TreeView unter diese Stelle
        /// </summary>
        void InsertRangeAt(int index, IEnumerable<IElternKindBeziehung> childs);
        /// <summary>
        /// übergeordnetes Modell
        /// </summary>
        IElternKindBeziehung Parent { get; set; }
        /// <summary>
        /// Must be checked before moving a model so that it is never dropped below itself, which
        /// would create a cycle.
        /// </summary>
        bool IsAncestor(IElternKindBeziehung model);
        /// <summary>
        /// false refuses drops onto this node.
        /// </summary>
        bool CanDrop { get; }
    } // end of interface
}
