using System;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für ein Embedded-Browser-Panel
    /// </summary>
    public interface IEmbeddedBrowserClientPanel : IWBClientContainer, IWBClientContainerDatenzugriff {
        /// <summary>
        /// Navigates the embedded browser to the given address.
        /// </summary>
        void SetUrl(Uri url);
    }
}
