namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für eigene Textboxen, die aber
    /// die Eigenschaft PasswordChar verwenden
    /// </summary>
    public interface IIsPasswordTextbox {
        /// <summary>
        /// true marks a text box whose content is masked and must not be shown or logged in plain
        /// text.
        /// </summary>
        bool IsPasswordTextbox { get; }
    }
}
