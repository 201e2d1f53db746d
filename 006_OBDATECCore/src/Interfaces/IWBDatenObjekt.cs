using OBDATEC.Core.Enums;
using System;
using System.Collections.Generic;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    /// <summary>
    /// Kapselt ein Datenobjekt (Tabellenzeile) aus der zentralen Datenbank
    /// </summary>
    public interface IWBDatenObjekt : IStatusinformation
    {
        /// <summary>
        /// Identifikation des Objekts in der Datenbank
        /// </summary>
        long Id { get; set; }
        /// <summary>
        /// GUID, die außerhalb der Datenbank für eindeutige Identifikation verwendet werden kann
        /// </summary>
        Guid Identifikation { get; }
        /// <summary>
        /// Erzeugt ein Duplikat des Datenobjekts (ohne die Id und ohne Beziehungen)
        /// </summary>
        IWBDatenObjekt Clone(bool mitId = false, Dictionary<Tuple<Guid, Type>, IWBDatenObjekt> visited = null, bool neueIdentifikation = true);
        /// <summary>
        /// Kopiert die Werte von datensatz in das aktuelle Objekt, sofern datensatz nicht null ist
        /// </summary>
        void Initialisieren(IWBDatenObjekt datensatz = null);
        /// <summary>
        /// bereinigt interne Verweise, z.B. das übergeordnete Datenobjekt in Kindobjekten
        /// </summary>
        void VerweiseBereinigen();
        /// <summary>
        /// erstellt einen abweichenden Vergleich zwischen zwei Datenobjekten (u.a mit oder ohne am Datenobjekt hängenden Kinddaten)
        /// </summary>
        bool DeepEquals(object obj);
        /// <summary>
        /// Ausgabetext für das Datenobjekt
        /// </summary>
        String ToDisplayString();
        /// <summary>
        /// Gibt true zurück, wenn das Datenobjekt aus einer Datenbankabfrage stammt und im Kontext der Datenbankverbindung steht
        /// </summary>
        Boolean HatContext { get; }
        /// <summary>
        /// Gibt true zurück, wenn Änderungen am Datenobjekt überwacht werden
        /// </summary>
        Boolean AenderungVerfolgen { get; }
    }
}
