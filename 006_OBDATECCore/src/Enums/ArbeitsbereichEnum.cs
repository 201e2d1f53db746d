using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Enum für verschiedene Arbeitsbereiche (wird für die Buchungen der Tätigkeiten benötigt)
    /// </summary>
    public enum ArbeitsbereichEnum
    {
        /// <summary>
        /// Nicht definiert.
        /// </summary>
        [LocalizedDescription("ArbeitsbereichNichtDefiniert")]
        NichtDefiniert = 0,
        /// <summary>
        /// Mechanik.
        /// </summary>
        [LocalizedDescription("ArbeitsbereichMechanik")]
        Mechanik = 1,
        /// <summary>
        /// Elektrik.
        /// </summary>
        [LocalizedDescription("ArbeitsbereichElektrik")]
        Elektrik = 2,
        /// <summary>
        /// Karosserie.
        /// </summary>
        [LocalizedDescription("ArbeitsbereichKarosserie")]
        Karosserie = 3,
        /// <summary>
        /// Sattlerei.
        /// </summary>
        [LocalizedDescription("ArbeitsbereichSattlerei")]
        Sattlerei = 4,
        /// <summary>
        /// Lack.
        /// </summary>
        [LocalizedDescription("ArbeitsbereichLack")]
        Lack = 5,
        /// <summary>
        /// Dellendrücken.
        /// </summary>
        [LocalizedDescription("ArbeitsbereichDellenDruecken")]
        DellenDruecken = 6,
        /// <summary>
        /// Sonstige Arbeiten.
        /// </summary>
        [LocalizedDescription("ArbeitsbereichSonstige")]
        Sonstige = 99
    }
}
