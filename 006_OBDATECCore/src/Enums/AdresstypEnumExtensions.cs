/*
 * Maps an address type to the contact channels it can reach and to the string comparison used for
 * values of that type. Both methods switch on the same enum but handle unlisted values
 * differently: GetKontaktkanaele returns an empty list, while GetStringComparison throws.
 */
using System;
using System.Collections.Generic;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Extension für AdresstypEnum
    /// </summary>
    public static class AdresstypEnumExtensions
    {
        /// <summary>
        /// Ermittle die über den angegebenen Adresstyp erreichbaren mögliche KontaktkanalEnum-Werte.
        /// </summary>
        /// <param name="adresstyp">Der Adresstyp, aufgrund dessen die Kontaktkanäle ermittelt werden sollen.</param>
        /// <returns>Die gefundenen Kontaktkanäle.</returns>
        public static List<BevorzugterKontaktkanalEnum> GetKontaktkanaele(this AdresstypEnum adresstyp)
        {
            // A new list is built on every call, so a caller can change the result without
            // affecting other calls.
            List<BevorzugterKontaktkanalEnum> kanaele = new List<BevorzugterKontaktkanalEnum>();
            switch (adresstyp)
            {
                case AdresstypEnum.Hausanschrift:
                case AdresstypEnum.Postfach:
                    kanaele.Add(BevorzugterKontaktkanalEnum.Brief);
                    break;
                case AdresstypEnum.Telefon:
                    kanaele.Add(BevorzugterKontaktkanalEnum.Telefon);
                    break;
                case AdresstypEnum.Fax:
                    kanaele.Add(BevorzugterKontaktkanalEnum.Fax);
                    break;
                case AdresstypEnum.Mobil:
                    // Mobil yields two channels, Telefon first and then SMS, so a mobile number
                    // counts for both phone and text contact.
                    kanaele.Add(BevorzugterKontaktkanalEnum.Telefon); //Auf unseren Mailings wurde als Kontaktkanal immer  Telefon angezeigt. Trotz Kanalauswahl. Hatte Ausgabegründe.
                    kanaele.Add(BevorzugterKontaktkanalEnum.SMS);
                    break;
                case AdresstypEnum.EMail:
                    kanaele.Add(BevorzugterKontaktkanalEnum.EMail);
                    break;
                // Homepage reaches no channel and returns an empty list, as does any value not
                // named in the switch.
                case AdresstypEnum.Homepage:
                    break;
            }
            return kanaele;
        }

        /// <summary>
        /// Postal types compare case-sensitively under the current culture; phone, fax, mobile,
        /// mail and web values ignore case.
        /// </summary>
        public static StringComparison GetStringComparison(this AdresstypEnum adresstyp)
        {
            switch (adresstyp)
            {
                case AdresstypEnum.Hausanschrift:
                case AdresstypEnum.Postfach:
                    return StringComparison.CurrentCulture;

                case AdresstypEnum.Telefon:
                case AdresstypEnum.Fax:
                case AdresstypEnum.Mobil:
                case AdresstypEnum.EMail:
                case AdresstypEnum.Homepage:
                    return StringComparison.CurrentCultureIgnoreCase;

                // An undefined enum value throws ArgumentOutOfRangeException carrying the rejected
                // value.
                default:
                    throw new ArgumentOutOfRangeException(nameof(adresstyp), adresstyp, null);
            }
        }
    }
}
