/*
 * Locks and unlocks data records, one at a time or in bulk. The optional lock time defaults to
 * default(DateTime). It reports whether a record is locked, by default only counting locks held by
 * others, and returns a text with the answer. It can also clean up inactive locks.
 */
using System;
using System.Collections.Generic;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface ISperrenmanager : IDisposable
    {
        bool AlleSperren(IEnumerable<IWBDatenObjekt> datensaetze);
        /// <summary>
        /// The bulk overload returns a sequence of records, while AlleSperren returns only a single
        /// bool for the whole set.
        /// </summary>
        IEnumerable<IWBDatenObjekt> Sperren(IEnumerable<IWBDatenObjekt> datensaetze, DateTime sperrzeit = default(DateTime));
        bool Sperren(IWBDatenObjekt datensatz, DateTime sperrzeit = default(DateTime));
        void Entsperren(IEnumerable<IWBDatenObjekt> datensaetze);
        void Entsperren(IWBDatenObjekt datensatz);
        bool IstGesperrt(IWBDatenObjekt datensatz, out string sperreText, bool durchAndere = true, bool meldung = true);
        bool IstSperreAktiv(IWBDatenObjekt datensatz);
        void InaktiveSperrenBereinigen();
    }
}
