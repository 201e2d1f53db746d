using Newtonsoft.Json;
using System;

namespace OBDATEC.Core.JSON {
    /// <summary>
    /// Konvertiert Strings und kürzt den Wert
    /// </summary>
    public class JsonMaxLengthConverter : JsonConverter {
        /// <summary>
        /// Legt maximal die angegeben Anzahl der Zeichen fest
        /// </summary>
        public JsonMaxLengthConverter(int maxLength) {
            MaxLength = maxLength;
        }

        /// <summary>
        /// Die maximale Anzahl der Zeichen
        /// </summary>
        public int MaxLength { get; }

        /// <summary>
        /// Kürzt den Wert auf die erlaubte Anzahl an Zeichen
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) {
            // A null value is written as an empty string, never as a JSON null.
            string wert = (value ?? string.Empty).ToString();
            // Math.Min keeps Substring in range for short strings. For example, MaxLength 5 turns
            // "Kalender" into "Kalen". A negative MaxLength throws.
            writer.WriteValue(wert.Substring(0, Math.Min(this.MaxLength, wert.Length)));
        }

        /// <summary>
        /// Liest einen gekürzten String aus dem JSON
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
            // A null token reads as an empty string. Numbers and other tokens go through ToString
            // and are cut the same way.
            string wert = (reader.Value ?? string.Empty).ToString();
            return wert.Substring(0, Math.Min(this.MaxLength, wert.Length));
        }

        /// <summary>
        /// Option ist immer true. Nur gewünschte Objekte sollten hiermit in Berührung kommen
        /// </summary>
        public override bool CanConvert(Type objectType) {
            return true;
        }
    }
}
