using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Bestimmt den Adressbereich (Privatkunden, Firmenkunden...).
    /// Werte für DB-Feld Adressbereich in Adresse1
    /// Reihenfolge muss Anzeigereihenfolge entsprechen
    /// </summary>
    public enum AdressbereichEnum
    {
        /// <summary>
        /// Firma
        /// </summary>
        [LocalizedDescription("AdressbereichFirma")]
        Firma = 1,
        /// <summary>
        /// Privatperson
        /// </summary>
        [LocalizedDescription("AdressbereichPrivat")]
        Privat = 0
    }
}
