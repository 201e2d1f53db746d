namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für die Zeilensteuerung eines Formularbriefs
    /// </summary>
    public interface IIsamAuftragBase {
        /// <summary>
        /// Zeilensteuerung eines Formularbriefs
        /// </summary>
        long Positionszeile { get; set; }
    }
}
