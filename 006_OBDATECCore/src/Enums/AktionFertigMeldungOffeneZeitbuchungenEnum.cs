using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Wie soll mit offenen Zeitbuchungen am Ende des Auftrags umgegangen werden?
    /// </summary>
    public enum AktionFertigMeldungOffeneZeitbuchungenEnum
    {
        /// <summary>
        /// Werkstattauftrag nicht zur Fertigmeldung freigeben
        /// </summary>
        [LocalizedDescription("AktionFertigMeldungOffeneZeitbuchungenVerhindern")]
        Verhindern,
        /// <summary>
        /// alle offenen Zeitbuchungen beenden (Fertigdatum des Auftrags)
        /// </summary>
        [LocalizedDescription("AktionFertigMeldungOffeneZeitbuchungenAbschliessen")]
        ZeitbuchungenAbschliessen
    }
}
