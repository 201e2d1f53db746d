/*
 * Gets and sets the records a container works with: the current record and its original, all
 * records, the displayed ones and the marked ones. It can switch to a new record and update or
 * remove records in its full set. Implementers are disposable.
 */
using System;
using System.Collections.Generic;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Objekte;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface IWBClientContainerDatenzugriff : IDisposable
    {
        IWBDatenObjekt GetAktuellerDatensatz();
        IWBDatenObjekt GetOriginalDatensatz();
        IEnumerable<IWBDatenObjekt> GetAlleDatensaetze();
        IEnumerable<IWBDatenObjekt> GetAlleAnzeigeDatensaetze();
        IEnumerable<IWBDatenObjekt> GetMarkierteDatensaetze();
        void SetAktuellerDatensatz(IWBDatenObjekt datensatz);
        void SetAlleDatensaetze(IEnumerable<IWBDatenObjekt> datensaetze);
        void SetMarkierteDatensaetze(IEnumerable<IWBDatenObjekt> datensaetze);
        void SetNeuerDatensatz();
        void UpdateAlleDatensaetze(IEnumerable<IWBDatenObjekt> datensaetze);
        void RemoveAlleDatensaetze(IEnumerable<IWBDatenObjekt> datensaetze);
    }
}
