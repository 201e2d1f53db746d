/*
 * Describes one sort field of a view by aspect name, in ascending or descending order.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IViewFeldSortierung : IChildItem<IViewDefinition>
    {
        string AspectName { get; set; }
        bool Aufsteigend { get; set; }
        IViewDefinition ViewDefinition { get; set; }
    }
}
