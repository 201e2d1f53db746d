/*
 * Holds a price as decimal amounts: net, VAT, gross and total tax, each with a discounted variant,
 * plus a separate Altteilsteuer amount.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IPreisInformation
    {
        decimal Netto { get; set; }
        decimal SteuerGesamt { get; set; }
        decimal SteuerGesamtRabattiert { get; set; }
        decimal Altteilsteuer { get; set; }
        decimal MwSt { get; set; }

        decimal NettoRabattiert { get; set; }
        decimal MwStRabattiert { get; set; }

        decimal Brutto { get; set; }
        decimal BruttoRabattiert { get; set; }
    }
}
