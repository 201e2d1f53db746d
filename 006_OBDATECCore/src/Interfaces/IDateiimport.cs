using System.Collections.Generic;
using System.ComponentModel;
using OBDATEC.Core.Objekte;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// File import used inside a background worker's DoWork handler.
    /// </summary>
    public interface IDateiimport {
        /// <summary>
        /// Importiert die gegebene Liste in Datensätze, 
        /// wobei geprüft wird, ob der Datensatz bereits vorhanden ist und sonst neu angelegt wird
        /// </summary>
        /// <param name="content">Liste der Datensätze (Zeilen)</param>
        /// <param name="e">event-Argumente des aufrufenden DoWork-Events</param>
        /// <param name="erwarteteDatensaetze">Anzahl der Datensaetze oder Zeilen... die erwartet wird (dient nur dem Progressbar als Hilfe)</param>
        /// <returns>Ergebnis des Imports</returns>
        Ergebnis Import(IEnumerable<string> content, DoWorkEventArgs e, int erwarteteDatensaetze = 0);
    }
}
