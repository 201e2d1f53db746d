using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Status der Anmeldung
    /// </summary>
    public enum AnmeldungStatusEnum
    {
        /// <summary>
        /// Mechaniker abgemeldet
        /// </summary>
        [Description("ABGEMELDET")]
        Abgemeldet,

        /// <summary>
        /// Mechaniker angemeldet
        /// </summary>
        [Description("Angemeldet")]
        Angemeldet,

        /// <summary>
        /// Mechaniker ist gesperrt
        /// </summary>
        [Description("GESPERRT")]
        Gesperrt,
    }
}
