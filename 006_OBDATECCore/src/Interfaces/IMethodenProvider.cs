/*
 * Helpers for the root directory, for unique-index change checks and for the actions of an
 * IWBDatenObjekt; datum defaults to default(DateTime).
 */
using System;
using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces {
    public interface IMethodenProvider {
        string GetRootverzeichnis(bool mitMeldung = true);
        bool IstEindeutigerIndexVeraendert<T>(T objekt) where T : class, IWBDatenObjekt;
        IEnumerable<IWBDatenObjekt> GetAktionen<T>(T teil, DateTime datum = new DateTime()) where T : class, IWBDatenObjekt;
    }
}
