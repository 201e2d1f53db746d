/*
 * Describes a UI container for data records that combines data access, culture-change handling,
 * layout and form key handling. It signals changes through DatenGeaendert and IstGeaendert, and
 * maps property names to their controls. It also sorts records, shows parts according to rights,
 * applies field lengths, handles hotkeys and enables or disables its controls.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface IWBClientContainer : IWBClientContainerDatenzugriff, IOnUICultureChanged, ILayoutNachAktion, IOnFormKeyDownHandler
    {
        event EventHandler<EventArgs> DatenGeaendert;
        bool IstGeaendert();
        bool MehrfachauswahlErlaubt { get; set; }
        Size MinimumSize { get; set; }
        Control GetControlFuerFeld(string propertyName);
        Control GetControlFuerFeld(string propertyName, out bool propertyGefunden);
        IEnumerable<IWBDatenObjekt> GetSortierteListe(IEnumerable<IWBDatenObjekt> datensaetze);
        void RechteabhaengigEinblenden();
        void FeldlaengenSetzen();
        bool HandleHotkey(KeyEventArgs e);
        void ControlsAktivieren(bool status);
    }
}
