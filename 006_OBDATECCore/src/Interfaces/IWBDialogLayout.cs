/*
 * Contract for a dialog's title area: title text, a description and an icon.
 */
using System.Drawing;

namespace OBDATEC.Core.Interfaces;

public interface IWBDialogLayout
{
    string Titel { get; set; }
    string TitelDescription { get; set; }
    Image TitelIcon { get; set; }
}
