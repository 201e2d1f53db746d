/*
 * Describes one displayed field of a view by aspect name, with a grouping flag and an aggregation
 * function that is also kept as an int shadow value.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface IViewFeldAnzeige : IChildItem<IViewDefinition>
    {
        string AspectName { get; set; }
        bool Gruppierung { get; set; }
        AggregierungFunktionEnum AggregierungFunktion { get; set; }
        int AggregierungFunktionShadow { get; set; }
        IViewDefinition ViewDefinition { get; set; }
    }
}
