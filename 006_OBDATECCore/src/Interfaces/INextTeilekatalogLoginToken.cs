/*
 * Describes a NextTeilekatalog login token with its expiration, schema and user. A
 * NextTeileKatalogTypEnum value in KatalogTyp tags which catalogue type it belongs to.
 */
using OBDATEC.Core.Enums;
using System;

namespace OBDATEC.Core.Interfaces
{
    public interface INextTeilekatalogLoginToken
    {
        DateTime Expiration { get; set; }
        string Token { get; set; }
        string Schema { get; set; }
        string Benutzer { get; set; }
        NextTeileKatalogTypEnum KatalogTyp { get; set; }
    }
}
