using System;
using System.Collections.Generic;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Events;
using OBDATEC.Core.Objekte;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für ICalsalorRepository
    /// </summary>
    public interface ICalsalorRepository<T> : IDisposable where T : class, IIsamDatensatz {
        /// <summary>
        /// Aktuell beim Importvorgang an ein UI zu übertragende Aktionen
        /// </summary>
        event EventHandler<ReportProgressEventArgs> ReportProgress;
        /// <summary>
        /// Hersteller dem Repository
        /// </summary>
        FabrikatEnum Fabrikat { get; }
        /// <summary>
        /// Firma dem User
        /// </summary>
        string Firma { get; }
        /// <summary>
        /// Liste mit Fehlern auf Datensatzebene
        /// </summary>
        List<string> FehlerListe { get; }

        /// <summary>
        /// Ergebnis der Verarbeitung
        /// </summary>
        CalsalorDateistatusCode4Enum Result { get; set; }

        /// <summary>
        /// Zurücksetzen der Fehlerliste
        /// </summary>
        void ResetFehler();

        /// <summary>
        /// Löscht die Isam-Datei (.dat) 
        /// inkl. der Schlüsseldateien (.ky1, .ky2, ...)
        /// </summary>
        /// <returns>Erfolgmeldung</returns>
        Ergebnis DeleteIsamFile();

        /// <summary>
        /// The out overload also returns the data file name that was checked.
        /// </summary>
        bool Exists();
        bool Exists(out string dateiname);

        /// <summary>
        /// Export mit Export.exe
        /// </summary>
        /// <param name="datensatzLaenge">von export.exe gemeldete Datensatzlänge,
        /// sollte mit der von IsamDatensatz.GetDateisatzLaenge() übereinstimmen</param>
        /// <returns>von export.exe gemeldeter Exportpfad</returns>
        string Export(out int datensatzLaenge);
        /// <summary>
        /// First record in the file, as a quick check of content or record layout.
        /// </summary>
        T GetFirst();
        void ExportToCsv();
        /// <summary>
        /// Count as long because legacy data files can exceed the int range.
        /// </summary>
        long GetAnzahlDatensaetze();
        /// <summary>
        /// A null predicate returns every record.
        /// </summary>
        IEnumerable<T> GetAllEx(Func<T, bool> predicate = null);
        IEnumerable<T> GetAll(Func<T, bool> predicate = null);
        /// <summary>
        /// withLock reads the record locked so that a following Update is not overwritten by
        /// another user.
        /// </summary>
        T GetByPrimaryKey(T primaryKey, bool withLock = false);
        /// <summary>
        /// Same lookup through an explicitly supplied connector instead of the repository's own.
        /// </summary>
        T GetByPrimaryKey(IWBConnector connector, T primaryKey, bool withLock = false);
        /// <summary>
        /// Record preceding the key in the order of the chosen key type.
        /// </summary>
        T GetPrevious(T key, CalsalorKeyType keyType, bool withLock = false);
        /// <summary>
        /// Reads along an alternate key; abbruch gets the search key and the current record and
        /// ends the scan when it returns true; readBackward reverses the direction.
        /// </summary>
        IEnumerable<T> GetByAlternateKey(T alternateKey, CalsalorKeyType keyType, 
            Func<T, T, bool> abbruch, Func<T, bool> predicate = null, 
            bool withLock = false, bool readBackward = false);
        /// <summary>
        /// alleDatensaetze returns every record matching each key, not just the first one.
        /// </summary>
        IEnumerable<T> GetByKeys(List<T> keyListe, CalsalorKeyType keyType, bool withLock = false, bool alleDatensaetze = false);
        /// <summary>
        /// lockFile holds the file lock for the whole batch; progress raises ReportProgress.
        /// </summary>
        Ergebnis InsertOrUpdate(IEnumerable<T> datensaetze, bool progress = true, bool lockFile = false);
        /// <summary>
        /// Changing a key means replacing alt with neu; replaceExisting controls whether an
        /// existing record with the new key is overwritten.
        /// </summary>
        Ergebnis Update(T alt, T neu, bool replaceExisting = true, bool lockFile = false);
        Ergebnis Create(IEnumerable<T> datensaetze, bool progress = true);
        /// <summary>
        /// Call UnlockFile after a successful LockFile, even when later steps fail.
        /// </summary>
        Ergebnis LockFile(CalsalorOperationEnum openOperation);
        Ergebnis UnlockFile();
        Ergebnis Delete(IEnumerable<T> datensaetze);
        /// <summary>
        /// Ends the connection to the data file; call it when the repository is no longer needed.
        /// </summary>
        void CloseConnection();
    }
}
