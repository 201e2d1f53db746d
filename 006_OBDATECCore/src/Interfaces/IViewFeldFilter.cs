/*
 * Describes one filter on a view field, chosen by aspect name. Date, numeric and text operators
 * and the text compare mode are nullable enums, and each has a string shadow property. Vergleich1
 * and Vergleich2 hold the comparison values as strings.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface IViewFeldFilter : IChildItem<IViewDefinition>
    {
        string AspectName { get; set; }
        DatumVergleichsoperatorEnum? DatumVergleichsoperator { get; set; }
        string DatumVergleichsoperatorShadow { get; set; }
        NummerischVergleichsoperatorEnum? NummerischVergleichsoperator { get; set; }
        string NummerischVergleichsoperatorShadow { get; set; }
        TextVergleichsoperatorEnum? TextVergleichsoperator { get; set; }
        string TextVergleichsoperatorShadow { get; set; }
        TextvergleichEnum? TextCompare { get; set; }
        string TextvergleichShadow { get; set; }
        string Vergleich1 { get; set; }
        string Vergleich2 { get; set; }
        IViewDefinition ViewDefinition { get; set; }

    }
}
