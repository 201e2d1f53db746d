// Stub: stand-in for JSchema of Json.NET Schema (not used: AGPL or paid). Only the members that
// OBDATEC.Core calls; the schema is read and resolved by NJsonSchema (MIT).
using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using NJsonSchemaJsonSchema = NJsonSchema.JsonSchema;

namespace Newtonsoft.Json.Schema
{
    /// <summary>
    /// A loaded JSON schema (draft 4), its references resolved.
    /// </summary>
    public class JSchema
    {
        private JSchema(NJsonSchemaJsonSchema schema)
        {
            Schema = schema;
        }

        internal NJsonSchemaJsonSchema Schema { get; }

        /// <summary>
        /// Reads the schema from the reader. With a resolver set, relative references ($ref) are
        /// loaded from files or URLs relative to settings.BaseUri; without one, only references
        /// inside the document resolve.
        /// </summary>
        public static JSchema Load(JsonReader reader, JSchemaReaderSettings settings)
        {
            string json = JToken.ReadFrom(reader).ToString(Formatting.None);

            string documentPath = null;
            if (settings?.Resolver != null && settings.BaseUri != null)
            {
                // NJsonSchema resolves relative to the directory of the document path; a directory
                // URI (ending in '/') is its own directory.
                documentPath = settings.BaseUri.IsFile ? settings.BaseUri.LocalPath : settings.BaseUri.AbsoluteUri;
            }

            // Run off the caller's synchronization context, so a UI thread waiting here can't deadlock.
            NJsonSchemaJsonSchema schema = Task.Run(() => NJsonSchemaJsonSchema.FromJsonAsync(json, documentPath)).GetAwaiter().GetResult();
            return new JSchema(schema);
        }
    }
}
