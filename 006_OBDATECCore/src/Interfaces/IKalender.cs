/*
 * Calendar checks for holidays, weekends and working days. It also gives the working-time share of
 * a date, where weekends can be ignored, and adds working days. Holiday lists come back as an
 * untyped ArrayList.
 */
using System;

namespace OBDATEC.Core.Interfaces {
    public interface IKalender {
        bool IstFeiertag(DateTime datum);
        bool IstWochenende(DateTime datum);
        bool IstArbeitstag(DateTime datum);
        decimal ArbeitszeitAnteil(DateTime datum, bool ignoreWeekend = false);
        System.Collections.ArrayList GetFeiertageComboboxListe(bool beweglicheFeiertage = true, bool fixeFeiertage = false, bool sortiertNachName = false);
        DateTime AddArbeitstage(DateTime datum, int add);
    }
}
