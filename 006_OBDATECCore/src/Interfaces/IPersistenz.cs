using OBDATEC.Core.Enums;
using OBDATEC.Core.Objekte;
using System.Collections.Generic;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    /// <summary>
    /// Database access for records; Loeschen removes rows physically, unlike the status-based
    /// deletion in IRepository.
    /// </summary>
    public interface IPersistenz
    {
        /// <summary>
        /// Erzeugt einen Datensatz für das übergebene Datenbank-Objekt in der Datenbank
        /// </summary>
        T DatensatzErzeugen<T>(T datensatz = null) where T : class, IWBDatenObjekt;
        /// <summary>
        /// Liest einen Datensatz für die bekannte Id
        /// </summary>
        IWBDatenObjekt DatensatzLesen(long datensatzId);
        /// <summary>
        /// Liest die Datensätze für die Ids
        /// </summary>
        /// <param name="datensatzIdListe">sind keine ids angegeben, dann wird die gesamte Tabelle zurückgegeben</param>
        IEnumerable<IWBDatenObjekt> DatensaetzeLesen(IEnumerable<long> datensatzIdListe = null);
        /// <summary>
        /// Löscht in der Datenbank unwiderruflich (physikalisch) alle übergebenen Datensätze, sofern sie nicht auf dem Server aktiv oder archiviert sind
        /// </summary>
        Ergebnis Loeschen(IList<IWBDatenObjekt> datensaetze);
        /// <summary>
        /// Aktualisiert den Status dieser Datensätze auf "aktiv"
        /// </summary>
        Ergebnis Aktivieren(IList<IWBDatenObjekt> datensaetze);
        /// <summary>
        /// Schreibt Änderungen an den Datensätzen in die Datenbank, je nach Status der Datensätze
        /// </summary>
        Ergebnis Speichern(IList<IWBDatenObjekt> datensaetze);
    }
}
