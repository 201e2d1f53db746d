namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Der dritte Ziffer (Sekundär) nennt die Konsequenzen
    /// </summary>
    public enum CalsalorDateistatusCode4Enum
    {
        /// <summary>
        /// Several members share numbers (2001, 3009, 4003, 4006). Converting a number back to a
        /// name returns only one of them, so compare numeric values, not names.
        /// </summary>
        Undefined = -1,
        /// <summary>
        /// The thousands digit groups the codes: 0 for success or a hint, 1000 for end of file,
        /// 2000 for key errors, 3000 for permanent errors, 4000 for logic errors and 9000 for
        /// runtime errors.
        /// </summary>
        Erfolg = 0,
        /// <summary>
        /// Lesen über das Dateiende hinaus.
        /// </summary>
        WeitereSaetzeVorhanden = 2,
        FalscheDatensatzlaenge = 4,
        /// <summary>
        /// Mit Openmode optional wurde eine nicht vorhandene Datei 
        /// angegeben, die dann erzeugt wurde.
        /// </summary>
        OptionalDateiErzeugt = 5,
        /// <summary>
        /// Dateiende (nur bei sequenziellen Datei).
        /// </summary>
        EndOfFile = 1000,
        /// <summary>
        /// DAT-MDB-Index (siehe auch 9034).
        /// Bei Index-Files ist der Satzzeiger bereits veraendert (328).
        /// </summary>
        Sortierfehler = 2001,
        /// <summary>
        /// Indexdatei Alternativschlüssel mit dups = YES
        /// Dateiname: AU-INFO und AU-INFO-KEY Up to 13 Vorkommen siehe Doku.
        /// </summary>
        SatzschluesselGeandert = 2001,
        /// <summary>
        /// 2002 is the code for a duplicate key on write.
        /// </summary>
        KeyAlreadyExists = 2002,
        InvalidKeyRead = 2003,
        SchluesselfehlerDateigroesseUeberschritten = 2004,
        /// <summary>
        /// Es wurde versucht, den Modus einer nicht existierenden Datei mit Openmode optional auf I-O zu setzen.
        /// </summary>
        PermanenterFehler = 3000,
        NoFileForInput = 3005,
        InvalidOpenMode = 3007,
        FileClosedWithLock = 3008,
        Satzlaengenfehler = 3009,
        FileAttributeConflict = 3009,
        FileAlreadyOpen = 4001,
        FileAlreadyClosed = 4002,
        DeleteWithoutRead = 4003,
        RewriteWithoutRead = 4003,
        LogikfehlerDateigroesseUeberschritten = 4004,
        InvalidRecordPointer = 4006,
        InvalidKeyNextPrev = 4006,
        InvalidRead = 4007,
        InvalidWrite = 4008,
        InvalidDeleteOrRewrite = 4009,
        SerialModeError = 9003,
        IllegalFileName = 9004,
        IllegalDevice = 9005,
        DiskFull = 9007,
        DirectoryError = 9009,
        NoFile = 9013,
        TooManyFiles = 9014,
        FileIsDirectory = 9021,
        DiskIoError = 9024,
        PhysIoError = 9033,
        FileAlreadyExists = 9036,
        CorruptIndex = 9041,
        NoFileInfo = 9043,
        TooManyDuplicateKeys = 9047,
        FileLocked = 9065,
        RecordLocked = 9068,
        /// <summary>
        /// Two codes, 9068 and 9209, both mean a locked record. Any check for locking should test
        /// both.
        /// </summary>
        RecordLocked2 = 9209,
        TooManyLocks = 9213
    }
}
