using Newtonsoft.Json;
using System;
using System.Globalization;

namespace OBDATEC.Core.JSON {
    /// <summary>
    /// Datetime-Konverter mit einem vorgeschaltenen String.
    /// </summary>
    public class JsonDateTimeConverter : JsonConverter {

        /// <summary>
        /// Initialisiert den Konverter
        /// </summary>
        public JsonDateTimeConverter(string format) {
            // Wraps the pattern in a composite format item, so "dd.MM.yyyy" becomes
            // "{0:dd.MM.yyyy}". Format holds this wrapped form.
            this.Format = "{0:" + format + "}";
        }

        /// <summary>
        /// Das Datumsformat
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// Schreibt den Wert formatiert in den JsonStream
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) {
            if(writer == null) {
                throw new ArgumentNullException("writer");
            }
            try {
                // A null value formats to an empty string.
                string ergebnis = string.Format(CultureInfo.InvariantCulture, this.Format, value);
                writer.WriteValue(ergebnis);
            } catch(Exception) {
                // If the pattern is not a valid format, the unformatted value is written, so
                // serialization still succeeds.
                writer.WriteValue(value);
            }
        }

        /// <summary>
        /// Liest Werte in DateTime aus dem Stream aus.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
            if(reader == null) {
                throw new ArgumentNullException("reader");
            }
            // The bare pattern inside the wrapped Format ("{0:" ... "}") is what parsing needs.
            DateTime? datum = WBConvert.ToDateTimeNullable(reader.Value, this.Format.Substring(3, this.Format.Length - 4), (CultureInfo)null, DateTimeStyles.None, false);
            // When no date results, the raw token value is returned instead of throwing.
            return datum.HasValue ? datum.Value : reader.Value;
        }

        /// <summary>
        /// Option ist immer true. Nur gewünschte Objekte sollten hiermit in Berührung kommen
        /// </summary>
        public override bool CanConvert(Type objectType) {
            // Nullable DateTime is a different type and does not match here.
            return objectType == typeof(DateTime);
        }
    }
}
