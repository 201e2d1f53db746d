using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;
using System;
using System.Collections.Generic;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Meldung über Feldinhalt, z.B. falscher Kontonummernprüfung
  /// </summary>
  public class WBFeldInhaltWarnung : WBWarnung
  {
    /// <summary>
    /// Holds the interface type so the same GetFeldInfo and lambdas can be reused as in
    /// WBFeldInhaltFehler.
    /// </summary>
    private readonly List<IWBFeldNichtGanzRichtig> m_Felder = new List<IWBFeldNichtGanzRichtig>();

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feldWarnung">Feldwarnung</param>
    public WBFeldInhaltWarnung(WBFeldWarnung feldWarnung)
    {
      // No null check; a null warning throws inside the hint lambdas.
      m_Felder.Add(feldWarnung);

      // Uses the same FeldInhaltFehlerhaft text as the error variant; only the class tells an
      // error from a warning.
      Hinweis = MeldungEnum.FeldInhaltFehlerhaft.GetMeldung(WBFeldWarnung.GetFeldInfo(m_Felder, feld => feld.Feld), WBFeldWarnung.GetFeldInfo(m_Felder, feld => feld.Hinweis ?? feld.Wert));
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feldWarnung">Liste an Feldwarnungen</param>
    public WBFeldInhaltWarnung(IEnumerable<WBFeldWarnung> feldWarnung)
    {
      // Only the list itself is checked; null elements throw in the lambdas.
      if (feldWarnung == null)
        throw new ArgumentNullException(nameof(feldWarnung));

      m_Felder.AddRange(feldWarnung);

      // The hint or the value of each field is used, joined with ", " in the order given.
      Hinweis = MeldungEnum.FeldInhaltFehlerhaft.GetMeldung(WBFeldWarnung.GetFeldInfo(m_Felder, feld => feld.Feld), WBFeldWarnung.GetFeldInfo(m_Felder, feld => feld.Hinweis ?? feld.Wert));
    }

    /// <summary>
    /// gibt alle Warnungsfelder zurück
    /// </summary>
    /// <returns>Enumerator mit Warnungsfeldern</returns>
    public IEnumerable<IWBFeldNichtGanzRichtig> GetWarnunghafteFelder()
    {
      return m_Felder;
    }
  }
}
