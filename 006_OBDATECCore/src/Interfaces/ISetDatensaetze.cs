/*
 * Receives a list of records of an IWBDatenObjekt reference type.
 */
using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces
{
    public interface ISetDatensaetze<T> where T : class, IWBDatenObjekt
    {
    void SetDatensaetze(IList<T> datensaetze);
    }

}
