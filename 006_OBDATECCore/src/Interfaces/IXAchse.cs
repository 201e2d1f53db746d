/*
 * Chart x-axis contract: a caption, a delegate that turns a group into text, and the axis values.
 */
using System;
using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces;

public interface IXAchse<TGruppe>
{
    string Beschriftung { get; }
    Func<TGruppe, string> GruppeTextGetter { get; }
    List<IXAchseWert<TGruppe>> XAchseWertListe { get; set; }
}
