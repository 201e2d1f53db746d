namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// HinweisService_GeklickterMenueeintrag
    /// </summary>
    public enum AuftragAktionEnum
    {
        /// <summary>
        /// Zero marks that no menu action is known yet, and it is the default value of an
        /// uninitialised field of this enum type.
        /// </summary>
        Unbekannt = 0,

        /// <summary>
        /// Kalkulation (Dienstleistung erfassen)
        /// </summary>
        Kalkulation = 1,

        /// <summary>
        /// Kalkulation (Validierung)
        /// </summary>
        KalkulationValidierung = 2,

        /// <summary>
        /// Validierten Auftrag editieren (Von Fertig-Popup)
        /// </summary>
        ValidiertEditieren = 3,

        /// <summary>
        /// Welcher Auftrag wurde als Kunde akzeptiert?
        /// </summary>
        KundeAkzeptiert = 4
    }
}
