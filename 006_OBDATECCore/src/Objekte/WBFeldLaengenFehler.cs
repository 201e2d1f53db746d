using OBDATEC.Core.Enums;
using System;
using System.Collections.Generic;
using System.Text;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Hinweis, dass ein Feld zu lang ist für den Ladevorgang und abgeschnitten werden muss
  /// </summary>
  public class WBFeldLaengenFehler : WBFehler
  {
    /// <summary>
    /// The order of the field errors decides the line order in the hint.
    /// </summary>
    private readonly List<WBFeldFehler> m_FeldFehler = new List<WBFeldFehler>();

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="fehler">Feldfehler</param>
    public WBFeldLaengenFehler(WBFeldFehler fehler)
    {
      m_FeldFehler.Add(fehler);
      // Hint is built once here and is not updated when the list changes later.
      Hinweis = ErzeugeHinweis();
    }

    /// <summary>
    /// erzeugt den Hinweis über die WBFeldFehlerliste
    /// </summary>
    /// <returns>fertiger Hinweistext</returns>
    private string ErzeugeHinweis()
    {
      // Heading first, then one line per field; for example "Name (30): 'Wert'".
      var sb = new StringBuilder(MeldungEnum.ZuLangeTextfelder.GetMeldung());

      foreach (var wbff in m_FeldFehler)
      {
        sb.Append(Environment.NewLine);
        // Laenge prints as -1 when the field error was created without a length.
        sb.AppendFormat("{0} ({1}): '{2}'", wbff.Feld, wbff.Laenge, wbff.Wert);
      }
      return sb.ToString();
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feldFehlerListe">Feldfehlerliste</param>
    public WBFeldLaengenFehler(IEnumerable<WBFeldFehler> feldFehlerListe)
    {
      // Only the list itself is checked; null elements throw in ErzeugeHinweis.
      if (feldFehlerListe == null)
        throw new ArgumentNullException(nameof(feldFehlerListe));

      m_FeldFehler.AddRange(feldFehlerListe);
      // An empty list gives only the heading with no field lines.
      Hinweis = ErzeugeHinweis();
    }

    /// <summary>
    /// gibt alle fehlerhaften Felder zurück
    /// </summary>
    /// <returns>Enumerator mit fehlerhaften Feldern</returns>
    public IEnumerable<WBFeldFehler> GetFehlerhafteFelder()
    {
      return m_FeldFehler;
    }
  }
}
