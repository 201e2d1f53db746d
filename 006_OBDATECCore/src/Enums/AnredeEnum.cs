using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Lookup-Tabelle für Anredeschlüssel, passend zur Tabelle tblAnrede
    /// </summary>
    public enum AnredeEnum
    {
        /// <summary>
        /// Lookup-Wert Anderere Anrede
        /// </summary>
        [LocalizedDescription("AnredeKeineAngabe")]
        KeineAngabe = 0,
        /// <summary>
        /// Lookup-Wert Anrede Firma
        /// </summary>
        [LocalizedDescription("AnredeFirma")]
        Firma = 1,
        /// <summary>
        /// Lookup-Wert Anrede Herr
        /// </summary>
        [LocalizedDescription("AnredeHerr")]
        Herr = 2,
        /// <summary>
        /// Lookup-Wert Anrede Frau
        /// </summary>
        [LocalizedDescription("AnredeFrau")]
        Frau = 3
    }
}
