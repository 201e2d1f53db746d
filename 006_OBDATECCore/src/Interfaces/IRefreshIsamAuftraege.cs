/*
 * Refreshes Isam orders for a date range, using a date definition and a data origin. It returns
 * two dates through the out parameters minDate and maxDate.
 */
using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface IRefreshIsamAuftraege
    {
        void RefreshIsamAuftraege(DateTime von, DateTime bis, AuftragsdatumEnum definitionAuftragsdatum, DatenherkunftEnum herkunft, out DateTime minDate, out DateTime maxDate);
    }
}
