using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Modi für Barcode-Abfragen (IMSA + Zeiterfassung)
    /// </summary>
    /// <remarks>Die Aufzählungswerte sind von namenlosen Destinationen der IMSA in dieser Form vorgegeben, zudem
    /// können die einzelnen Webservice-Destinationen der IMSA auch mit mehreren mit Semikolon
    /// getrennten Modi bedient werden.</remarks>
    public enum BarcodingModusEnum
    {
        /// <summary>
        /// Modus wurde noch nicht bewusst definiert
        /// </summary>
        [NonUIProperty]
        Unbekannt = 0,
        /// <summary>
        /// Modus für IMSA
        /// </summary>
        [NonUIProperty]
        Imsa = 10,
        /// <summary>
        /// Modus für IMSA - Fahrzeughandling
        /// </summary>
        [LocalizedDescription("BarcodingModusImsaFahrzeughandling")]
        ImsaFahrzeughandling,
        /// <summary>
        /// Modus für IMSA (beliebiger Endpunkt)
        /// </summary>
        [NonUIProperty]
        ImsaEnde,
        /// <summary>
        /// Modus für Zeiterfassung
        /// </summary>
        [NonUIProperty]
        Zeiterfassung = 20,
        /// <summary>
        /// Modus für Zeiterfassung - WB3000
        /// </summary>
        [LocalizedDescription("BarcodingModusWb3000Zeiterfassung")]
        Wb3000Zeiterfassung,
        /// <summary>
        /// Modus für Zeiterfassung (beliebiger Endpunkt)
        /// </summary>
        [NonUIProperty]
        ZeiterfassungEnde
    }
}
