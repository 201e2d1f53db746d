/*
 * Event data carrying a new document title, fixed once in the constructor.
 */
using System;

namespace OBDATEC.Core.Events
{
    public class DocumentTitleChangedEventArgs : EventArgs
    {
        public DocumentTitleChangedEventArgs(string documentTitle)
        {
            DocumentTitle = documentTitle;
        }

        public string DocumentTitle { get; }
    }
}
