// Stub: stand-in for the validation extension of Json.NET Schema (not used: AGPL or paid). Only
// the members that OBDATEC.Core calls; NJsonSchema (MIT) validates.
using Newtonsoft.Json.Linq;

namespace Newtonsoft.Json.Schema
{
    public delegate void SchemaValidationEventHandler(object sender, SchemaValidationEventArgs e);

    public class SchemaValidationEventArgs
    {
        internal SchemaValidationEventArgs(ValidationError validationError)
        {
            ValidationError = validationError;
        }

        public ValidationError ValidationError { get; }
    }

    /// <summary>
    /// One validation error, with the line and position of the offending token in the document
    /// (0 when the token carries no line information).
    /// </summary>
    public class ValidationError
    {
        internal ValidationError(string message, int lineNumber, int linePosition)
        {
            Message = message;
            LineNumber = lineNumber;
            LinePosition = linePosition;
        }

        public string Message { get; }

        public int LineNumber { get; }

        public int LinePosition { get; }
    }

    public static class SchemaExtensions
    {
        /// <summary>
        /// Validates the token against the schema and raises the handler once for each error.
        /// </summary>
        public static void Validate(this JToken source, JSchema schema, SchemaValidationEventHandler validationEventHandler)
        {
            foreach (NJsonSchema.Validation.ValidationError fehler in schema.Schema.Validate(source))
            {
                var validationError = new ValidationError(fehler.ToString(), fehler.LineNumber, fehler.LinePosition);
                validationEventHandler(source, new SchemaValidationEventArgs(validationError));
            }
        }
    }
}
