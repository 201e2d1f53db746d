namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für das Übereinstimmen der Firma
    /// </summary>
    public interface IFirma {
        /// <summary>
        /// Company number used to match records to the current company.
        /// </summary>
        int Firma { get; }
    }
}
