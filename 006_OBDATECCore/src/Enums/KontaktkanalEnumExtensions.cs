/*
 * Turns a contact channel into a preferred contact channel, and then turns a preferred channel
 * into the address types through which a customer can be reached that way. The two steps are
 * independent of each other. Persoenlich survives the first mapping but has no address types in
 * the second.
 */
using System.Collections.Generic;

namespace OBDATEC.Core.Enums
{
    public static class KontaktkanalEnumExtensions
    {
        #region ToBevorzugterKontaktkanal

        public static BevorzugterKontaktkanalEnum ToBevorzugterKontaktkanal(this KontaktkanalEnum kanal)
        {
            // Starting value for any channel without a case below; such channels return
            // NichtDefiniert with no warning or exception.
            BevorzugterKontaktkanalEnum bevorzugterKontaktkanal =
                BevorzugterKontaktkanalEnum.NichtDefiniert;

            switch (kanal)
            {
                case KontaktkanalEnum.Brief:
                    bevorzugterKontaktkanal = BevorzugterKontaktkanalEnum.Brief;
                    break;

                case KontaktkanalEnum.Telefon:
                    bevorzugterKontaktkanal = BevorzugterKontaktkanalEnum.Telefon;
                    break;

                case KontaktkanalEnum.Fax:
                    bevorzugterKontaktkanal = BevorzugterKontaktkanalEnum.Fax;
                    break;

                case KontaktkanalEnum.EMail:
                    bevorzugterKontaktkanal = BevorzugterKontaktkanalEnum.EMail;
                    break;

                case KontaktkanalEnum.SMS:
                    bevorzugterKontaktkanal = BevorzugterKontaktkanalEnum.SMS;
                    break;

                case KontaktkanalEnum.Persoenlich:
                    bevorzugterKontaktkanal = BevorzugterKontaktkanalEnum.Persoenlich;
                    break;
            }   // switch (kanal)

            return bevorzugterKontaktkanal;
        }

        #endregion // ToBevorzugterKontaktkanal

        #region GetKontaktkanaele

        /// <summary>
        /// Builds a new list on each call, so callers may change it. Telefon and SMS both include
        /// Mobil, so one mobile number serves both channels. Persoenlich, NichtDefiniert and any
        /// other value get an empty list, never null.
        /// </summary>
        public static List<AdresstypEnum> GetKontaktkanaele(this BevorzugterKontaktkanalEnum kontaktkanal)
        {
            List<AdresstypEnum> kontaktkanaele;

            switch (kontaktkanal)
            {
                // Letter mail may go to the street address or to the post box, listed in that
                // order.
                case BevorzugterKontaktkanalEnum.Brief:
                    kontaktkanaele = new List<AdresstypEnum> {
                        AdresstypEnum.Hausanschrift,
                        AdresstypEnum.Postfach
                    };
                    break;

                case BevorzugterKontaktkanalEnum.Telefon:
                    kontaktkanaele = new List<AdresstypEnum> {
                        AdresstypEnum.Telefon,
                        AdresstypEnum.Mobil
                    };
                    break;

                case BevorzugterKontaktkanalEnum.Fax:
                    kontaktkanaele = new List<AdresstypEnum>
                    {
                        AdresstypEnum.Fax
                    };
                    break;

                case BevorzugterKontaktkanalEnum.EMail:
                    kontaktkanaele = new List<AdresstypEnum>
                    {
                        AdresstypEnum.EMail
                    };
                    break;

                case BevorzugterKontaktkanalEnum.SMS:
                    kontaktkanaele = new List<AdresstypEnum>
                    {
                        AdresstypEnum.Mobil
                    };
                    break;

                default:
                    kontaktkanaele = new List<AdresstypEnum>();
                    break;
            }   // switch (kontaktkanal)

            return kontaktkanaele;
        }

        #endregion // GetKontaktkanaele
    } // KontaktkanalEnumExtensions
} // OBDATEC.Core.Enums
