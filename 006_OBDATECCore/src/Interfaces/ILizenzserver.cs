/*
 * Extends the license information with process and machine identity, an error flag and disposal.
 * Licenses are requested, released and queried by LizenzEnum. LizenzAnfordern has two overloads:
 * with mitMeldung it returns a DialogRechtEnum, and without it a LizenzanforderungErgebnis.
 */
using System;
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    public interface ILizenzserver : ILizenzinformation, IDisposable {
        int ProzessId { get; }
        string Rechnername { get; }
        bool Lizenzfehler { get; }
        int GetLizenzanzahl(LizenzEnum lizenzId);
        DateTime GetAblaufdatum(LizenzEnum lizenzId);
        DialogRechtEnum LizenzAnfordern(LizenzEnum lizenzId, bool mitMeldung);
        LizenzanforderungErgebnis LizenzAnfordern(LizenzEnum lizenzId);
        void LizenzFreigeben(LizenzEnum lizenzId);
        void LizenzInstallieren(string datei);
        string GetBelegteLizenzen();
        IList<ILizenz> GetVorhandeneLizenzen();
        string GetVerwendeteLizenzenInfo(string trennzeichen = null);
        string GetLizenzBelegendeUser();
        string GetKundennummer();
        string GetKundenname();

        void InitializeVorhandeneLizenzen();
    }
}
