namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für das Bereitstellen von Formularbriefdaten
    /// zur Verwendung mit Discriminator-Klasse oder allein
    /// </summary>
    public interface IIsamAuftragDiscriminator : IIsamAuftragBase {
        /// <summary>
        /// Instanz von Formularbriefdaten
        /// </summary>
        IIsamAuftragBase GetInstanz();
    }
}
