/*
 * Describes a Jalberex API login token with its text, schema, scope and expiration time.
 */
using System;

namespace OBDATEC.Core.Interfaces
{
    public interface IJalberexApiLoginToken
    {
        DateTime Expiration { get; set; }
        string Token { get; set; }
        string Schema { get; set; }
        string Scope { get; set; }
    }
}
