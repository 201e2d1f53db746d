/*
 * Reports a duplicated key group as one error: it keeps the field errors of that key and builds a
 * single message from their names and values.
 */
using OBDATEC.Core.Enums;
using System;
using System.Collections.Generic;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Prüffehler: Eindeutigkeit einer Schlüsselgruppe
  /// </summary>
  public class WBEindeutigkeitFehler : WBFehler
  {
    private readonly List<WBFeldFehler> m_Felder = new List<WBFeldFehler>();

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feldFehler">Feldfehler</param>
    public WBEindeutigkeitFehler(WBFeldFehler feldFehler)
    {
      m_Felder.Add(feldFehler);

      // The message gets two comma-joined lists in matching order, names then values; for fields
      // A, B holding 1 and 2 these read "A, B" and "1, 2", and a null entry prints as "null".
      Hinweis = MeldungEnum.DoppelterSchluesselMitDetails.GetMeldung(WBFeldFehler.GetFeldInfo(m_Felder, feld => feld.Feld), WBFeldFehler.GetFeldInfo(m_Felder, feld => feld.Wert), Environment.NewLine);
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feldFehlerListe">Feldfehlerliste</param>
    public WBEindeutigkeitFehler(IEnumerable<WBFeldFehler> feldFehlerListe)
    {
      if (feldFehlerListe == null)
        throw new ArgumentNullException(nameof(feldFehlerListe));

      // Input order is kept, so it sets the order of names and values in the message.
      m_Felder.AddRange(feldFehlerListe);

      Hinweis = MeldungEnum.DoppelterSchluesselMitDetails.GetMeldung(WBFeldFehler.GetFeldInfo(m_Felder, feld => feld.Feld), WBFeldFehler.GetFeldInfo(m_Felder, feld => feld.Wert), Environment.NewLine);
    }

    /// <summary>
    /// gibt alle fehlerhaften Felder zurück
    /// </summary>
    /// <returns>Enumerator mit fehlerhaften Feldern</returns>
    public IEnumerable<WBFeldFehler> GetFehlerhafteFelder()
    {
      return m_Felder;
    }
  }
}
