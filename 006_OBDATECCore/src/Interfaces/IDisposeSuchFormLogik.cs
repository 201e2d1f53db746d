namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für das Schließen der Logik
    /// </summary>
    public interface IDisposeSuchFormLogik {
        /// <summary>
        /// Logik für das Schließen des Fensters... Dispose usw.
        /// </summary>
        void DisposeSuchFormLogik();
    }
}
