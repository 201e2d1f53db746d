using System;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// embedded Excel/Word für das Drucken
    /// </summary>
    public interface IDruckprozessor : IDisposable {
        /// <summary>
        /// Pfad auf das bearbeitende Dokument
        /// </summary>
        string Dokument { get; set; }
        /// <summary>
        /// Drucker für die Ausgabe des Dokuments
        /// </summary>
        string Drucker { get; set; }

        /// <summary>
        /// Druckmethode
        /// </summary>
        /// <param name="direktAnStandarddrucker">true: Der Druck wird direkt an den Standarddrucker gesendet
        /// false: Der Druckdialog wird aufgerufen</param>
        /// <returns>true: Der Druck ist vollständig (incl. bereitstellen im Spoolmanager) erfolgt</returns>
        bool Print(bool direktAnStandarddrucker = true);

        /// <summary>
        /// Abschluss-Aufruf
        /// </summary>
        void Quit();
    }
}
