using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Numeric values 0 to 2 are explicit, so they can be stored or compared as integers; a new
    /// option should take a new number rather than shift these. Each member's LocalizedDescription
    /// key is built from the enum prefix plus the member name.
    /// </summary>
    public enum AktionProgrammendeEnum
    {
        /// <summary>
        /// Offene Buchungen im Zeiterfassungssystem werden unabhängig von der Fertigmelung am Auftrag abgeschlossen.
        /// </summary>
        [LocalizedDescription("AktionProgrammendeZeiterfassungOffeneBuchungenAbschliessen")]
        ZeiterfassungOffeneBuchungenAbschliessen = 0,
        /// <summary>
        /// Auf Antwort warten, ob offene Buchungen im Zeiterfassungssystem abgeschlossen werden sollen oder nicht.
        /// </summary>
        [LocalizedDescription("AktionProgrammendeZeiterfassungOffeneBuchungenAbschliessenNachRueckfrage")]
        ZeiterfassungOffeneBuchungenAbschliessenNachRueckfrage = 1,
        /// <summary>
        /// Offene Buchungen im Zeiterfassungssystem werden nicht abgeschlossen.
        /// </summary>
        [LocalizedDescription("AktionProgrammendeZeiterfassungOffeneBuchungenNichtAbschliessen")]
        ZeiterfassungOffeneBuchungenNichtAbschliessen = 2,
    }
}
