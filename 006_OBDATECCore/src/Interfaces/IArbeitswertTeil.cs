/*
 * Item with a Fabrikat, an original and an own TDetail, a detail list and an optional Mandant ID.
 * TDetail must be a class implementing IBezeichnung.
 */
using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core.Interfaces
{
    public interface IArbeitswertTeil<TDetail> : INummer where TDetail : class, IBezeichnung
    {
        FabrikatEnum WbFabrikat { get; }
        TDetail OriginalDetail { get; }
        TDetail EigenDetail { get; }
        System.Collections.Generic.List<TDetail> DetailListe { get; }
        long? MandantId { get; }
    }
}
