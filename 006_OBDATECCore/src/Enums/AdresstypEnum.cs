using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Typ von Adresse (Werte für Tabelle Adressdetail)
    /// </summary>
    public enum AdresstypEnum
    {
        /// <summary>
        ///  Hausadresse
        /// </summary>
        [LocalizedDescription("AdresstypHausanschrift")]
        Hausanschrift = 0,
        /// <summary>
        /// Postfach
        /// </summary>
        [LocalizedDescription("AdresstypPostfach")]
        Postfach = 1,
        /// <summary>
        /// Telefon
        /// </summary>
        [LocalizedDescription("AdresstypTelefon")]
        Telefon = 2,
        /// <summary>
        /// Fax
        /// </summary>
        [LocalizedDescription("AdresstypFax")]
        Fax = 3,
        /// <summary>
        /// Mobiltelefon
        /// </summary>
        [LocalizedDescription("AdresstypMobil")]
        Mobil = 4,
        /// <summary>
        /// E-Mail-Adresse
        /// </summary>
        [LocalizedDescription("AdresstypEMail")]
        EMail = 5,
        /// <summary>
        /// Homepage
        /// </summary>
        [LocalizedDescription("AdresstypHomepage")]
        [NonUIProperty]
        Homepage = 6
    }
}
