/*
 * Lists the preferred contact channels, each with its own localization key. Values are implicit,
 * so Brief is 1 and Persoenlich is 6.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum BevorzugterKontaktkanalEnum
    {
        /// <summary>
        /// Value 0, so an unset field reads as NichtDefiniert.
        /// </summary>
        [LocalizedDescription("KontaktkanalNichtDefiniert")]
        NichtDefiniert,

        [LocalizedDescription("KontaktkanalBrief")]
        Brief,

        [LocalizedDescription("KontaktkanalTelefon")]
        Telefon,

        [LocalizedDescription("KontaktkanalFax")]
        Fax,

        [LocalizedDescription("KontaktkanalEMail")]
        EMail,

        [LocalizedDescription("KontaktkanalSMS")]
        SMS,

        [LocalizedDescription("KontaktkanalPersoenlich")]
        Persoenlich,
    }
}
