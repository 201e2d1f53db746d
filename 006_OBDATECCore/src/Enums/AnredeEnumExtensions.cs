/*
 * Converts salutations between text, AnredeEnum and ValdariaAnredeEnum, and builds or recognises
 * letter salutations. The three constants begin mid-word. GetBriefanrede appends a surname to the
 * Herr and Frau forms. GetAnrede compares text against the bare constants, and
 * IsStandardBriefanrede tests whether text starts with one of them.
 */
using System;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
    public static class AnredeEnumExtensions
    {
        public const string BriefanredeFirma = "e Damen und Herren";
        public const string BriefanredeHerr = "er Herr";
        public const string BriefanredeFrau = "e Frau";

        /// <summary>
        /// Wandelt einen string in ein AnredeEnum um.
        /// </summary>
        public static AnredeEnum ToAnredeEnum(this string value)
        {
            // Null, empty or unmatched text stays KeineAngabe; matching is ordinal and
            // case-insensitive against each value's GetDescription text.
            AnredeEnum result = AnredeEnum.KeineAngabe; // Rückgabewert
            if (!string.IsNullOrEmpty(value))
            {
                // Herr
                if (value.Equals(AnredeEnum.Herr.GetDescription(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AnredeEnum.Herr;
                }
                // Frau
                else if (value.Equals(AnredeEnum.Frau.GetDescription(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AnredeEnum.Frau;
                }
                // Firma
                else if (value.Equals(AnredeEnum.Firma.GetDescription(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AnredeEnum.Firma;
                }
            }
            return result;
        }

        public static ValdariaAnredeEnum ToValdariaAnrede(this AnredeEnum anrede)
        {
            // Unbekannt remains for KeineAngabe and for any value outside the switch.
            ValdariaAnredeEnum valdariaAnrede = ValdariaAnredeEnum.Unbekannt;
            switch (anrede)
            {
                case AnredeEnum.Firma: valdariaAnrede = ValdariaAnredeEnum.Firma; break;
                case AnredeEnum.Herr: valdariaAnrede = ValdariaAnredeEnum.Herr; break;
                case AnredeEnum.Frau: valdariaAnrede = ValdariaAnredeEnum.Frau; break;
                case AnredeEnum.KeineAngabe: break;
            }
            return valdariaAnrede;
        }

        /// <summary>
        /// Example: Herr with surname "Muster" gives "er Herr Muster". Firma ignores the surname,
        /// and KeineAngabe gives an empty string.
        /// </summary>
        public static string GetBriefanrede(this AnredeEnum anrede, string nachname)
        {
            string briefanrede = string.Empty;
            switch (anrede)
            {
                case AnredeEnum.Firma: briefanrede = BriefanredeFirma; break;
                case AnredeEnum.Herr: briefanrede = $"{BriefanredeHerr} {nachname}"; break;
                case AnredeEnum.Frau: briefanrede = $"{BriefanredeFrau} {nachname}"; break;
                case AnredeEnum.KeineAngabe: break;
            }
            return briefanrede;
        }

        /// <summary>
        /// Text is compared through StringEquals with current-culture, case-insensitive comparison
        /// against the bare constants; anything unmatched yields KeineAngabe.
        /// </summary>
        public static AnredeEnum GetAnrede(this string briefanrede)
        {
            AnredeEnum anrede = AnredeEnum.KeineAngabe;
            if (briefanrede.StringEquals(BriefanredeFirma, StringComparison.CurrentCultureIgnoreCase))
            {
                anrede = AnredeEnum.Firma;
            }
            else if (briefanrede.StringEquals(BriefanredeFrau, StringComparison.CurrentCultureIgnoreCase))
            {
                anrede = AnredeEnum.Frau;
            }
            else if (briefanrede.StringEquals(BriefanredeHerr, StringComparison.CurrentCultureIgnoreCase))
            {
                anrede = AnredeEnum.Herr;
            }

            return anrede;
        }

        /// <summary>
        /// Null is turned into empty, and empty counts as standard. Otherwise prefix matching also
        /// accepts a constant followed by a surname, such as "e Frau Muster".
        /// </summary>
        public static bool IsStandardBriefanrede(this string briefanrede)
        {
            briefanrede = briefanrede ?? string.Empty;

            return
                string.IsNullOrEmpty(briefanrede)
                || briefanrede.StartsWith(BriefanredeFirma, StringComparison.CurrentCultureIgnoreCase)
                || briefanrede.StartsWith(BriefanredeFrau, StringComparison.CurrentCultureIgnoreCase)
                || briefanrede.StartsWith(BriefanredeHerr, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
