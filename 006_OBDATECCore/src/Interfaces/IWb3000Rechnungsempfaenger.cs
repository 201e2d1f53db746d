/*
 * Invoice recipient contract: an optional manufacturer, a byte position id, a category, a customer
 * number and a description.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces;

public interface IWb3000Rechnungsempfaenger
{
    FabrikatEnum? Hersteller { get; set; }
    byte PositionId { get; set; }
    string Kategorie { get; set; }
    int Kundennummer { get; set; }
    string Bezeichnung { get; set; }
}
