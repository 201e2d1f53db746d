/*
 * Event data carrying the filter text, set once in the constructor and read-only afterwards.
 */
using System;

namespace OBDATEC.Core.Events
{
    public class TextBoxFilterEventArgs : EventArgs
    {
        public TextBoxFilterEventArgs(string filterText)
        {
            FilterText = filterText;
        }
        
        public string FilterText { get; }
    }
}
