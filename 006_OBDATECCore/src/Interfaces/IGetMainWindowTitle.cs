namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für das Bereitstellen der MainTitle
    /// </summary>
    public interface IGetMainWindowTitle {
        /// <summary>
        /// Text for the main window title.
        /// </summary>
        string GetMainWindowTitle();
    }
}
