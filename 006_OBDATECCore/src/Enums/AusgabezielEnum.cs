namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Ausgabeziel für Berichte / Formulare
    /// </summary>
    public enum AusgabezielEnum
    {
        /// <summary>
        /// Ausgabe auf Bildschirm
        /// </summary>
        Bildschirm = 1,

        /// <summary>
        /// Ausgabe auf Drucker
        /// </summary>
        Drucker = 2
    }
}
