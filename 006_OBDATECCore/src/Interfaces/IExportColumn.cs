namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface zur Abfrage, ob ein Feld bzw. Property exportiert werden soll.
    /// </summary>
    public interface IExportColumn {
        /// <summary>
        /// false leaves this field out of the export.
        /// </summary>
        bool ExportColumn { get; }
    }
}
