using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;
using System;
using System.Collections.Generic;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Prüffehler: Pflichtfeld leer
  /// </summary>
  public class WBPflichtfeldFehler : WBFehler
  {
    private readonly List<WBFeldFehler> m_Felder = new List<WBFeldFehler>();

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feldFehler">Feldfehler</param>
    public WBPflichtfeldFehler(WBFeldFehler feldFehler)
    {
      m_Felder.Add(feldFehler);

      // Only the field names are listed, not their values; the line break is passed into the
      // message.
      Hinweis = MeldungEnum.FehlendePflichtfelder.GetMeldung(WBFeldFehler.GetFeldInfo(m_Felder, feld => feld.Feld), Environment.NewLine);
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feldFehlerListe">Feldfehlerliste</param>
    public WBPflichtfeldFehler(IEnumerable<WBFeldFehler> feldFehlerListe)
    {
      // Only the list itself is checked; null elements throw in the lambda.
      if (feldFehlerListe == null)
        throw new ArgumentNullException(nameof(feldFehlerListe));

      m_Felder.AddRange(feldFehlerListe);

      // Names keep the order given, joined with ", ".
      Hinweis = MeldungEnum.FehlendePflichtfelder.GetMeldung(WBFeldFehler.GetFeldInfo(m_Felder, feld => feld.Feld), Environment.NewLine);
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
