using System.Collections.Generic;
using System.Reflection;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für Drilldown-Objekte, deren zu übertragende Eigenschaften 
    /// über GetColumns() ermittelt werden
    /// </summary>
    public interface IDrilldownObject : IIsEmpty {
        /// <summary>
        /// alle Spalten, welche mit DataGrid oder ListBox dargestellt werden können
        /// </summary>
        IEnumerable<PropertyInfo> GetColumns();
    }
}
