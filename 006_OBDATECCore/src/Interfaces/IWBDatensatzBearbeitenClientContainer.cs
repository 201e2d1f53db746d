/*
 * Contract for a Windows Forms client container whose controls split into a registered key-field
 * list and all other controls, with each group enabled separately.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBDATEC.Core.Interfaces;

public interface IWBDatensatzBearbeitenClientContainer : IWBClientContainer, IWBClientContainerDatenzugriff
{
    void AddSchluesselfeld(Control control);
    void ControlsAktivieren(bool schluesselFelderAktiv, bool andereFelderAktiv);
    List<Control> Schluesselfelder { get; }
}
