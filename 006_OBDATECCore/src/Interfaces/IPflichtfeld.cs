/*
 * Lets a control switch its mandatory-field styling and set its text colour. The two optional
 * colour properties are hidden from the designer with Browsable(false).
 */
using System.ComponentModel;
using System.Drawing;

namespace OBDATEC.Core.Interfaces
{
    public interface IPflichtfeld
    {
        string Text { get; set; }
        void SetPflichtfeldControlStyle(bool pflichtfeld);
        void SetForeColor(Color color);

        [Browsable(false)]
        Color? KeinPflichtfeldForeColor { get; }
        [Browsable(false)]
        Color? PflichtfeldForeColor { get; }
    }
}
