/*
 * Describes a data series with Y values in a dictionary keyed by group, X values in a list, and a
 * total computed per AggregierungFunktionEnum.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    public interface IDatenreihe<TGruppe, TWert> {
        Dictionary<TGruppe, TWert> YAchseWertListe { get; }
        List<IXAchseWert<TGruppe>> XAchseWertListe { get; }
        TWert GetTotal(AggregierungFunktionEnum funktion);
        int GetAnzahl();
        void AddOrUpdate(TGruppe gruppe, TWert wert);
    }
}
