using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Änderungstyp beim Update eines Datensatzes.
    /// </summary>
    public enum AenderungstypEnum
    {
        /// <summary>
        /// nichts
        /// </summary>
        [Description("")]
        Unbekannt = 0,
        /// <summary>
        /// Neuer Datensatz
        /// </summary>
        [Description("N")]
        Neu = 1,
        /// <summary>
        /// Datensatz geändert
        /// </summary>
        [Description("C")]
        Geaendert = 2,
        /// <summary>
        /// Datensatz gelöscht
        /// </summary>
        [Description("D")]
        Geloescht = 3,
        /// <summary>
        /// Datensatz physikalisch gelöscht
        /// </summary>
        [Description("D")]
        PhysikalischGeloescht = 4,
        /// <summary>
        /// neue Position an Auftrag angehängt
        /// </summary>
        [Description("A")]
        PositionenHinzufuegen = 5
    }
}
