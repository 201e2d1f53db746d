using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Channel of a contact. Not the same enum as BevorzugterKontaktkanalEnum; the two are mapped
    /// onto each other by name in their extension classes.
    /// </summary>
    public enum KontaktkanalEnum
    {
        [LocalizedDescription("KontaktkanalNichtDefiniert")]
        NichtDefiniert,

        [LocalizedDescription("KontaktkanalBrief")]
        Brief,

        [LocalizedDescription("KontaktkanalTelefon")]
        Telefon,

        [LocalizedDescription("KontaktkanalFax")]
        Fax,

        [LocalizedDescription("KontaktkanalSMS")]
        SMS,

        [LocalizedDescription("KontaktkanalEMail")]
        EMail,

        [LocalizedDescription("KontaktkanalPersoenlich")]
        Persoenlich,
    }
}
