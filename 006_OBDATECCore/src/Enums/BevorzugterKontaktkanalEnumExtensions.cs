/*
 * Converts a preferred contact channel into the general KontaktkanalEnum, matching each channel to
 * the member of the same name.
 */
using OBDATEC.Core;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Extensionklasse für BevorzugterKontaktkanalEnum.
    /// </summary>
    public static class BevorzugterKontaktkanalEnumExtensions
    {
        /// <summary>
        /// Konvertiert von BevorzugterKontaktkanal in Kontaktkanal.
        /// </summary>
        /// <param name="kanal">BevorzugterKontaktkanal.</param>
        /// <returns>KontaktkanalEnum.</returns>
        public static KontaktkanalEnum ToKontaktkanal(this BevorzugterKontaktkanalEnum kanal)
        {
            // Starting from NichtDefiniert means that NichtDefiniert itself, and any value without
            // a case, comes back as NichtDefiniert instead of throwing. That includes an
            // out-of-range number cast to BevorzugterKontaktkanalEnum.
            KontaktkanalEnum kontaktkanal = KontaktkanalEnum.NichtDefiniert;
            switch (kanal)
            {
                case BevorzugterKontaktkanalEnum.Brief:
                    kontaktkanal = KontaktkanalEnum.Brief;
                    break;
                case BevorzugterKontaktkanalEnum.Telefon:
                    kontaktkanal = KontaktkanalEnum.Telefon;
                    break;
                case BevorzugterKontaktkanalEnum.Fax:
                    kontaktkanal = KontaktkanalEnum.Fax;
                    break;
                case BevorzugterKontaktkanalEnum.EMail:
                    kontaktkanal = KontaktkanalEnum.EMail;
                    break;
                case BevorzugterKontaktkanalEnum.SMS:
                    kontaktkanal = KontaktkanalEnum.SMS;
                    break;
                case BevorzugterKontaktkanalEnum.Persoenlich:
                    kontaktkanal = KontaktkanalEnum.Persoenlich;
                    break;
                case BevorzugterKontaktkanalEnum.NichtDefiniert:
                    break;
            }

            return kontaktkanal;
        }
    }
}
