using System;
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Licence access for the interface; dispose it so the held licences are given back.
    /// </summary>
    public interface ILizenzserverProvider : IDisposable {
        IList<ILizenz> GetVorhandeneLizenzen();
        string GetBelegteLizenzen();
        /// <summary>
        /// Bereitstellen eines Dialogrechts für die Lizenzfreigabemeldungen
        /// </summary>
        /// <param name="lizenzId">Lizenznr.</param>
        /// <param name="mitMeldung">true: wird mit einer Messagebox gemeldet als Fehlermeldung
        /// false: wird nur ein Dialog zurückgegeben</param>
        DialogRechtEnum LizenzAnfordern(LizenzEnum lizenzId, bool mitMeldung = false);
        /// <summary>
        /// Release every licence obtained with LizenzAnfordern.
        /// </summary>
        void LizenzFreigeben(LizenzEnum lizenzId);
        string GetLizenzBelegendeUser();
        string GetKundennummer();
        string GetKundenname();
    }
}
