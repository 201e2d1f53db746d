/*
 * Extends IWBServiceBase with lookups. An awNummer maps to an optional work area and difficulty
 * pair, and rates come as area, difficulty and decimal triples.
 */
using System;
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    public interface IDialogysServiceBase : IWBServiceBase {
        Tuple<ArbeitsbereichEnum?, SchwierigkeitEnum?> GetArbeitsbereichSchwierigkeit(string awNummer);
        byte Lohnsatztabelle {get;set;}
        List<Tuple<ArbeitsbereichEnum, SchwierigkeitEnum, decimal>> GetStundensaetze();
        bool GetLackInklusiv();
        List<IWb3000Rechnungsempfaenger> GetRechnungsempfaenger();
    }
}
