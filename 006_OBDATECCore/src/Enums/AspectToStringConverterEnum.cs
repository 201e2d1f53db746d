namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Alle Konvertierungsmethoden, die für Auftragslistensicht und Druckberichte benutzt werden können(Typen).
    /// </summary>
    public enum AspectToStringConverterEnum
    {
        /// <summary>
        /// Keine Konvertierung.
        /// </summary>
        None = 0,

        /// <summary>
        /// Description Methode des EnumEinzelnd-Objektes.
        /// </summary>
        GetDescription,

        /// <summary>
        /// Datumsformatierung
        /// </summary>
        ToShortDateString,

        /// <summary>
        /// Datumsformatierung mit führender Null.
        /// </summary>
        ToShortDateStringLeadingZero,

        /// <summary>
        /// Zeitformatierung
        /// </summary>
        ToShortTimeString,

        /// <summary>
        /// Als Datum, falls Zeitanteil = 0, ansonsten als Datum mit Zeit (HH:mm)
        /// </summary>
        ToShortDateOptionalTimeHhMm,

        /// <summary>
        /// Als Datum, falls Zeitanteil = 0, ansonsten als Datum mit Zeit (HH:mm:ss)
        /// </summary>
        ToShortDateOptionalTimeHhMmSs,

        /// <summary>
        /// Formatierung für Zeit HHH:mm, Rundung, nur in Klammern bei negativer Zeit.
        /// </summary>
        TimeSpanHhhMm,

        /// <summary>
        /// Formatierung für Zeit HHH:mm:ss, Rundung, nur Minuten in Klammern bei negativer Zeit.
        /// </summary>
        TimeSpanHhhMmSs,

        /// <summary>
        /// Formatierung für Zeit HHH:mm:ss ohne Rundung, negative Zeit wird immer angezeigt.
        /// </summary>
        TimeSpanHhhMmSsExact,

        /// <summary>
        /// Formatierung für Zeit (negativ oder positiv) als HH:mm, Rundung auf Minuten
        /// </summary>
        TimeSpanHhMm,

        /// <summary>
        /// Formatierung für Zeit (negativ oder positiv) als HH:mm:ss, kein Rundung (z.B. 251.566 --> 15088 sec --> 251:28:08 --> 251:28), negative Werte klammern wenn "null" überschritten wird.
        /// </summary>
        TimeSpanHhMmSs
    }
}
