namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für das ein- und ausschalten des Formularschließen-Buttons
    /// </summary>
    public interface IEnableCloseButtonForm {
        /// <summary>
        /// Einschalten des Schließen-Button ermöglichen;
        /// </summary>
        void SetCloseButtonEnabled(bool enabled);
    }
}
