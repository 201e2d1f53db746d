/*
 * A panel showing browser content. HTML can be set with scroll bars off by default, or the panel
 * can be refreshed from HTML text or a Uri.
 */
using System;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für WBHtmlClientPanel
    /// </summary>
    public interface IHtmlClientPanel : IWBClientContainer, IWBClientContainerDatenzugriff {
        void SetBrowserHtml(string html, bool scrollBarsEnabled = false);
        void Aktualisieren(string html);
        void Aktualisieren(Uri url);
    }
}
