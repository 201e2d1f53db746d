/*
 * Returns VAT rates for a date: the standard rate, the reduced rate, or one chosen by a flag. It
 * offers the same three for the preceding period, plus a separate Altteil rate.
 */
using System;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface IUmsatzsteuerrechner
    {
        decimal GetRegelSatz(DateTime datum);
        decimal GetErmaessigtSatz(DateTime datum);
        decimal GetSteuersatz(DateTime datum, bool ermaessigt);

        decimal GetRegelSatzVorperiode(DateTime datum);
        decimal GetErmaessigtSatzVorperiode(DateTime datum);
        decimal GetSteuersatzVorperiode(DateTime datum, bool ermaessigt);
        decimal GetAltteilSatz(DateTime datum);
    }
}
