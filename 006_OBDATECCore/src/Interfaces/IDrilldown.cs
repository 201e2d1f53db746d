using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für die Bereitstellung von Drilldown-Daten über IDrilldownObject
    /// </summary>
    public interface IDrilldown {
        /// <summary>
        /// Name des Drilldown-Elements
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Abholung der Drilldown-Elemente als generische Liste vom Typ IDrilldownObject
        /// </summary>
        List<object> GetDrilldown();
    }
}
