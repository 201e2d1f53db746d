/*
 * Translates workshop areas between ArbeitsbereichEnum and the one-letter codes used for Valdaria,
 * in both directions. The two switch tables hold the same six area-to-letter pairs, so converting
 * an area to its code and back yields the same area. NichtDefiniert also survives the round trip:
 * it becomes an empty string, and an empty string comes back as NichtDefiniert.
 */
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Extensionklasse für ArbeitsbereichEnum.
    /// </summary>
    public static class ArbeitsbereichEnumExtensions
    {
        #region Valdariagestützte Konvertierung
        /// <summary>
        /// Konvertiert den Enum-Wert in einen für Valdaria gültigen Arbeitsbereich.
        /// (gemäß Doku und TidaStruct)
        /// </summary>
        /// <param name="arbeitsbereich">Arbeitsbereich-Enum-Wert.</param>
        /// <returns>Valdaria-String-Kürzel des Arbeitsbereichs.</returns>
        public static string ToValdariaArbeitsbereich(this ArbeitsbereichEnum arbeitsbereich)
        {
            // Each workshop area maps to a one-letter Valdaria code; areas without a case,
            // including NichtDefiniert, yield an empty string.
            string arbeitsbereichKuerzel;

            switch (arbeitsbereich)
            {
                case ArbeitsbereichEnum.Mechanik:
                    arbeitsbereichKuerzel = "M";
                    break;
                case ArbeitsbereichEnum.Elektrik:
                    arbeitsbereichKuerzel = "E";
                    break;
                case ArbeitsbereichEnum.Karosserie:
                    arbeitsbereichKuerzel = "C";
                    break;
                case ArbeitsbereichEnum.Sattlerei:
                    arbeitsbereichKuerzel = "S";
                    break;
                case ArbeitsbereichEnum.Lack:
                    arbeitsbereichKuerzel = "P";
                    break;
                case ArbeitsbereichEnum.DellenDruecken:
                    arbeitsbereichKuerzel = "T";
                    break;
                default:
                    arbeitsbereichKuerzel = string.Empty;
                    break;
            }

            return arbeitsbereichKuerzel;
        }

        /// <summary>
        /// Konvertiert das Valdaria-Kürzel (erste Stelle) in den Arbeitsbereich-Enum-Wert.
        /// </summary>
        /// <param name="arbeitsbereich">Valdaria-Kürzel des Arbeitsbereichs.</param>
        /// <returns>Arbeitsbereich-Enum-Wert.</returns>
        public static ArbeitsbereichEnum FromValdariaArbeitsbereich(this string arbeitsbereich)
        {
            // NichtDefiniert is the result for null, for empty input and for any code whose first
            // letter is not one of the six handled below. Callers therefore never get an exception
            // from this method.
            ArbeitsbereichEnum arbeitsbereichEnum = ArbeitsbereichEnum.NichtDefiniert;
            if (!string.IsNullOrEmpty(arbeitsbereich))
            {
                // Only the first-character extract is compared, and it is upper-cased first, so
                // "m" and "M" both yield Mechanik. An unmatched letter leaves the initial
                // NichtDefiniert untouched.
                switch (arbeitsbereich.SafeSubstring(0, 1, TrimEnum.NoTrim, PadEnum.NoPadding).ToUpper())
                {
                    case "M":
                        arbeitsbereichEnum = ArbeitsbereichEnum.Mechanik;
                        break;
                    case "E":
                        arbeitsbereichEnum = ArbeitsbereichEnum.Elektrik;
                        break;
                    case "S":
                        arbeitsbereichEnum = ArbeitsbereichEnum.Sattlerei;
                        break;
                    case "C":
                        arbeitsbereichEnum = ArbeitsbereichEnum.Karosserie;
                        break;
                    case "T":
                        arbeitsbereichEnum = ArbeitsbereichEnum.DellenDruecken;
                        break;
                    case "P":
                        arbeitsbereichEnum = ArbeitsbereichEnum.Lack;
                        break;
                }
            }
            // The returned area converts back through ToValdariaArbeitsbereich to the same letter
            // in upper case, e.g. "p" gives Lack and Lack gives "P".
            return arbeitsbereichEnum;
        }
        #endregion Valdariagestützte Konvertierung
    }
}
