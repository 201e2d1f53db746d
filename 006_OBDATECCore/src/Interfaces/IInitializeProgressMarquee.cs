namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für den Aufruf von InitializeProgressMarquee
    /// </summary>
    public interface IInitializeProgressMarquee {
        /// <summary>
        /// Switches the progress display to marquee mode for work of unknown length.
        /// </summary>
        void InitializeProgressMarquee();
    }
}
