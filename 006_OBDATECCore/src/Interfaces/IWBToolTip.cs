/*
 * Tooltip contract with a settable title and icon, a read-only text that is built up through
 * AddToolTipText and cleared or reset, cloning, and binding to a Windows Forms control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace OBDATEC.Core.Interfaces;

public interface IWBToolTip
{
    string ToolTipTitle { get; set; }
    Image Icon { get; set; }
    string ToolTipText { get; }

    void ResetToolTip();
    void ClearTooltipText();
    void AddToolTipText(string titel);
    void AddToolTipText(string titel, string text);
    IWBToolTip Clone();
    void SetToolTip(Control control, string toolTipTitle);
}
