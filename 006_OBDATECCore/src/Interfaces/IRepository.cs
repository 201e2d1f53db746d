/*
 * Provides generic data access for IWBDatenObjekt types. It reads records by id, id list, status
 * or LINQ expression, projects columns and counts matches. It also updates, deletes, reactivates
 * and creates records, and manages include expressions for related data.
 */
using OBDATEC.Core.Enums;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface IRepository<T> where T : class, IWBDatenObjekt
    {
        IEnumerable<T> ReadDatenByStatus(DbStatusEnum status);
        T ReadDaten(long id);
        IEnumerable<T> ReadDaten(IEnumerable<long> idListe);
        /// <summary>
        /// The predicate defaults to null, so the call can be made without passing any filter.
        /// </summary>
        IEnumerable<T> ReadDaten(Expression<Func<T, bool>> predicate = null);
        /// <summary>
        /// useDefaultIncludes chooses per read whether the includes registered through
        /// SetDefaultIncludes are used.
        /// </summary>
        IEnumerable<T> ReadDaten(bool useDefaultIncludes, Expression<Func<T, bool>> predicate = null);
        IEnumerable<TColumn> ReadDaten<TColumn>(Expression<Func<T, TColumn>> columns, Expression<Func<T, bool>> predicate = null);
        long CountDaten(Expression<Func<T, bool>> predicate = null);
        void UpdateDatensatz(T datensatz);
        void UpdateDaten(IEnumerable<T> daten);
        /// <summary>
        /// By default physikalischLoeschen is false and loeschStatus is Geloescht. Passing true
        /// asks for physical removal instead of a status change.
        /// </summary>
        void DeleteDatensatz(T datensatz, bool physikalischLoeschen = false, DbStatusEnum loeschStatus = DbStatusEnum.Geloescht);
        void ReactivateDatensatz(T datensatz);
        void DeleteDaten(IEnumerable<T> daten, bool physikalischLoeschen = false);
        void DeleteDaten(Expression<Func<T, bool>> predicate = null, bool physikalischLoeschen = false);
        T ErzeugeDatensatz(T datensatz = null);

        void ClearIncludes();
        void AddInclude(Expression<Func<T, object>> include);
        void SetDefaultIncludes(IEnumerable<Expression<Func<T, object>>> includes);
    }
}
