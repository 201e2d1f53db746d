using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface zur Rückgabe von Datensätzen
    /// </summary>
    public interface IGetDatensaetze<T> where T : class, IWBDatenObjekt {
        /// <summary>
        /// Records currently shown or selected.
        /// </summary>
        IList<T> GetDatensaetze();
    }
}
