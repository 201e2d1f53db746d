using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;
using System;
using System.Collections.Generic;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Prüffehler: Inhalt des Feldes entspricht nicht den Erwartungen
  /// </summary>
  public class WBFeldInhaltFehler : WBFehler
  {
    /// <summary>
    /// Holds the interface type so the lambdas can read Hinweis, which the interface exposes along
    /// with Feld and Wert.
    /// </summary>
    private readonly List<IWBFeldNichtGanzRichtig> m_Felder = new List<IWBFeldNichtGanzRichtig>();

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feldFehler">Feldfehler</param>
    public WBFeldInhaltFehler(WBFeldFehler feldFehler)
    {
      // No null check; a null entry throws inside the hint lambdas.
      m_Felder.Add(feldFehler);

      // Each field contributes its own hint, or its value when that hint is null; an empty hint is
      // still used in place of the value.
      Hinweis = MeldungEnum.FeldInhaltFehlerhaft.GetMeldung(WBFeldFehler.GetFeldInfo(m_Felder, feld => feld.Feld), WBFeldFehler.GetFeldInfo(m_Felder, feld => feld.Hinweis ?? feld.Wert));
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feldFehler">Liste von Feldfehlern</param>
    public WBFeldInhaltFehler(IEnumerable<WBFeldFehler> feldFehler)
    {
      // Only the list itself is checked; its null elements throw inside the lambdas.
      if (feldFehler == null)
        throw new ArgumentNullException(nameof(feldFehler));

      m_Felder.AddRange(feldFehler);

      // Same ordering as the lambdas above: the first list holds field names, the second hints or
      // values, joined with ", ".
      Hinweis = MeldungEnum.FeldInhaltFehlerhaft.GetMeldung(WBFeldFehler.GetFeldInfo(m_Felder, feld => feld.Feld), WBFeldFehler.GetFeldInfo(m_Felder, feld => feld.Hinweis ?? feld.Wert));
    }

    /// <summary>
    /// gibt alle fehlerhaften Felder zurück
    /// </summary>
    /// <returns>Enumerator mit fehlerhaften Feldern</returns>
    public IEnumerable<IWBFeldNichtGanzRichtig> GetFehlerhafteFelder()
    {
      return m_Felder;
    }
  }
}
