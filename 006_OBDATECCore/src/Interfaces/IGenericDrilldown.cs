using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für Drilldown-Darstellung über IDrilldownObject
    /// </summary>
    public interface IGenericDrilldown<TChildren> : IDrilldown {
        /// <summary>
        /// Typed list of drilldown children; GetDrilldown returns the same items as objects.
        /// </summary>
        List<TChildren> Drilldown { get; }
    }
}
