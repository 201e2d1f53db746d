using Newtonsoft.Json;
using System;
using System.Globalization;

namespace OBDATEC.Core.JSON {
    /// <summary>
    /// Konvertiert decimal-Werte in double-Werte ohne Präzisionsverluste. NULL-Werte werden zu 0.
    /// </summary>
    public class JsonDecimalConverter : JsonConverter {
        /// <summary>
        /// Legt die Anzahl der Nachkommastellen und die CultureInfo (Invariant) fest.
        /// </summary>
        public JsonDecimalConverter(int nachkomma) : this(nachkomma, null) { }

        /// <summary>
        /// Legt die Anzahl der Nachkommastellen und die CultureInfo fest.
        /// </summary>
        public JsonDecimalConverter(int nachkomma, string cultureName) {
            Nachkommastellen = nachkomma;
            // An unknown culture name makes the constructor throw. Null gives the invariant culture.
            CultureInfo = cultureName !=null ? new CultureInfo(cultureName) : CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Die CultureInfo
        /// </summary>
        public CultureInfo CultureInfo { get; }

        /// <summary>
        /// Die Anzahl der Nachkommastellen
        /// </summary>
        public int Nachkommastellen { get; }

        /// <summary>
        /// Schreibt einen Decimal-Wert als Double-Wert
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) {
            decimal wert;
            try {
                // Strings are parsed with CultureInfo (invariant unless a culture name was given). A
                // null value converts to 0.
                wert = Convert.ToDecimal(value, CultureInfo);
            } catch {
                // A value that fails to convert is written as 0, so serialization never stops
                // here.
                wert = 0;
            }
            // With 2 places, 3.14159 is written as 3.14.
            writer.WriteValue(WBMath.Round(wert, Nachkommastellen));
        }

        /// <summary>
        /// Liest einen Decimal-Wert aus dem JSON
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
            decimal wert;
            try {
                // A JSON null reads as 0, and the same culture as for writing applies.
                wert = Convert.ToDecimal(reader.Value, CultureInfo);
            } catch {
                // An unparseable token reads as 0 rather than failing deserialization.
                wert = 0;
            }
            // The returned value is already rounded, so the property never holds more places than
            // Nachkommastellen.
            return WBMath.Round(wert, Nachkommastellen);
        }

        /// <summary>
        /// Option ist immer true. Nur gewünschte Objekte sollten hiermit in Berührung kommen
        /// </summary>
        public override bool CanConvert(Type objectType) {
            return true;
        }
    }
}
