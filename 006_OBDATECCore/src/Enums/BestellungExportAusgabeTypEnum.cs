using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Unbekannt is explicitly -1, so the implicit members count on from there: Standard 0,
    /// Bestellbestaetigung 1, Lieferschein 2.
    /// </summary>
    public enum BestellungExportAusgabeTypEnum
    {
        /// <summary>
        /// <c>-1</c> - Unbekannt
        /// </summary>
        Unbekannt = -1,

        /// <summary>
        /// <c>0</c> - Standard
        /// </summary>
        Standard,

        /// <summary>
        /// <c>1</c> - Bestellbestätigung
        /// </summary>
        Bestellbestaetigung,

        /// <summary>
        /// <c>2</c> - Lieferschein
        /// </summary>
        Lieferschein
    }
}
