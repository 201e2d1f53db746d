// Stub: stand-in for JSchemaReaderSettings and JSchemaUrlResolver of Json.NET Schema (not used:
// AGPL or paid). Only the members that OBDATEC.Core calls; see JSchema.Load.
using System;

namespace Newtonsoft.Json.Schema
{
    /// <summary>
    /// How JSchema.Load resolves references: with a resolver, relative to BaseUri.
    /// </summary>
    public class JSchemaReaderSettings
    {
        public JSchemaUrlResolver Resolver { get; set; }

        public Uri BaseUri { get; set; }
    }

    /// <summary>
    /// Lets JSchema.Load load referenced schemas from files and URLs (NJsonSchema does the loading).
    /// </summary>
    public class JSchemaUrlResolver
    {
    }
}
