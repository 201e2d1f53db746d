/*
 * Validates data records singly, as a list or as any sequence, and each check returns an Ergebnis.
 * Implementers are disposable.
 */
using OBDATEC.Core.Objekte;
using System;
using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces
{
    public interface IPruefung : IDisposable
    {
        Ergebnis EinzelnenDatensatzPruefen(IWBDatenObjekt datensatz);
        Ergebnis AlleDatensaetzePruefen(IList<IWBDatenObjekt> datensaetze);
        Ergebnis Pruefen(IEnumerable<IWBDatenObjekt> datensaetze);
    }
}
