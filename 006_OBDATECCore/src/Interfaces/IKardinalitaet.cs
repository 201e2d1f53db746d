namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für die Darstellung der Gruppe in einer Tabelle
    /// </summary>
    public interface IKardinalitaet {
        /// <summary>
        /// Number of rows the group spans in a table.
        /// </summary>
        int Kardinalitaet { get; set; }
    }
}
