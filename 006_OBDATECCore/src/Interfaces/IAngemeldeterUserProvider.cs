/*
 * Describes the logged-in user context. It exposes identity and display properties, read and write
 * checks per Mandantenbereich with an optional Mandant ID, and the calls for login, logout,
 * locking and unlocking. DarfLesen and DarfSchreiben take a nullable mandantId, and Abmelden
 * reports its result as a bool. Anmelden has an overload taking the last login's personal and
 * Mandant IDs, and SetAngemeldeterUser accepts an optional ISystemLoginProvider.
 */
using System.Collections.Generic;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface IAngemeldeterUserProvider
    {
        long MandantId { get; }
        long PersonalId { get; }
        AnmeldungStatusEnum AnmeldungStatus { get; }
        bool IstWBAdmin { get; }
        string PersonalAnzeigename { get; }
        string MandantAnzeigename { get; }
        string FirmaAnzeigename { get; }
        string Rechnername { get; }
        string WinUser { get; }
        string AngemeldeterUserText { get; }
        string DbUser { get; }

        bool DarfLesen(MandantenbereichEnum mandantenbereich, long? mandantId);
        bool DarfSchreiben(MandantenbereichEnum mandantenbereich, long? mandantId);
        long GetMandantId(MandantenbereichEnum mandantenbereich);
        IEnumerable<long> GetErlaubteZugriffeAufMandanten(long mandantId, MandantenbereichEnum bereich);
        string GetAngemeldeterUserDialogText(string anmeldestatusText = "");

        // Anmeldeverwaltung
        void SetAngemeldeterUser(long personalId, long mandantId, ISystemLoginProvider loginProvider = null);
        bool Abmelden();
        void Anmelden();
        void Anmelden(long lastLoginPersonalId, long lastLoginMandantId);
        void Sperren();
        void Entsperren();
    }
}
