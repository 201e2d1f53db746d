/*
 * Pairs an invoice type from StpRechnungsartEnum with a productive flag.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface IRechnungsartProduktivitaet
    {
        StpRechnungsartEnum Rechnungsart { get; set; }
        bool Produktiv { get; set; }
    }
}
