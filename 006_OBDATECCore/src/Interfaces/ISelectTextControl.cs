/*
 * Exposes a text together with its selection start, selection length and selected text.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface ISelectTextControl
    {
        int SelectionStart { get; set; }
        int SelectionLength { get; set; }
        string SelectedText { get; set; }
        string Text { get; set; }
    }
}
