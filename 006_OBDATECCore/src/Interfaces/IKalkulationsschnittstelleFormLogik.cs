/*
 * Gives a form its calculation interface, its form kind and a function that produces the title on
 * demand.
 */
using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Formular-Logik für die HTML-Kalkulationsschnittstelle
    /// </summary>
    public interface IKalkulationsschnittstelleFormLogik {
        IKalkulationsschnittstelle Kalkulationsschnittstelle { get; }
        FormularArtEnum FormularArt { get; }
        Func<string> GetTitleFunc { get; }
    }
}
