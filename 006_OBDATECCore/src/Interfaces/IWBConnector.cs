/*
 * Accesses Isam files for a FabrikatEnum make through record types that implement IIsamDatensatz.
 * It opens and closes files, positions at the first record or at a key, and reads next, previous,
 * by operation or by key, with optional record locking. It also writes, rewrites and deletes
 * records. Most operations return an Ergebnis, Result holds a status code, and Exceptions and
 * LastException keep errors.
 */
using OBDATEC.Core.Enums;
using OBDATEC.Core.Objekte;
using System;
using System.Collections.Generic;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface IWBConnector : IDisposable
    {
        FabrikatEnum Fabrikat { get; set; }
        CalsalorDateistatusCode4Enum Result { get; }
        List<Exception> Exceptions { get; set; }
        Exception LastException { get; }
        Ergebnis CloseAll();
        Ergebnis CloseIsam<T>() where T : class, IIsamDatensatz;
        /// <summary>
        /// OpenIsam and CloseIsam each have one overload that names the file by
        /// CalsalorDateikuerzelEnum and one that takes no file argument.
        /// </summary>
        Ergebnis CloseIsam<T>(CalsalorDateikuerzelEnum datei) where T : class, IIsamDatensatz;
        Ergebnis Delete<T>(T datensatz) where T : class, IIsamDatensatz;
        Ergebnis OpenIsam<T>(CalsalorOperationEnum openOperation) where T : class, IIsamDatensatz;
        Ergebnis DeleteIsamFile(CalsalorDateikuerzelEnum dateikuerzel);
        /// <summary>
        /// Returns whether the file exists and also gives back its file name through the out
        /// parameter.
        /// </summary>
        bool ExistIsam(CalsalorDateikuerzelEnum dateikuerzel, out string dateiname);
        Ergebnis OpenIsam<T>(CalsalorDateikuerzelEnum dateikuerzel, CalsalorOperationEnum openOperation) where T : class, IIsamDatensatz;
        T ReadNext<T>(bool datensatzSperren) where T : class, IIsamDatensatz;
        T ReadPrevious<T>(bool datensatzSperren) where T : class, IIsamDatensatz;
        T Read<T>(bool datensatzSperren, CalsalorOperationEnum readOperation) where T : class, IIsamDatensatz;
        /// <summary>
        /// The passed record supplies the key values, the key type chooses which key is used, and
        /// the bool requests a lock on the record read.
        /// </summary>
        T ReadWithKey<T>(T datensatz, CalsalorKeyType keyType, bool datensatzSperren) where T : class, IIsamDatensatz;
        Ergebnis ReWrite<T>(T datensatz) where T : class, IIsamDatensatz;
        Ergebnis StartWithFirst<T>() where T : class, IIsamDatensatz;
        Ergebnis StartWithKey<T>(T datensatz, CalsalorKeyType keyType) where T : class, IIsamDatensatz;
        Ergebnis Write<T>(T datensatz) where T : class, IIsamDatensatz;
    }
}
