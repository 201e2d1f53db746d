using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Text;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Feldwarnung
  /// </summary>
  public class WBFeldWarnung : WBWarnung, IWBFeldNichtGanzRichtig
  {
    /// <summary>
    /// Feldname
    /// </summary>
    public string Feld { get; }

    /// <summary>
    /// Feldinhalt
    /// </summary>
    public object Wert { get; }

    /// <summary>
    /// Feldlänge
    /// </summary>
    public int Laenge { get; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feld">Feld</param>
    /// <param name="wert">Feldinhalt</param>
    /// <param name="laenge">Feldlänge</param>
    /// <param name="hinweis">Warnhinweis</param>
    public WBFeldWarnung(string feld, object wert, int laenge = -1, string hinweis = null)
      : base(hinweis)
    {
      // Laenge -1 is the default meaning no length was given; the hint goes to the base unchanged
      // and may be null.
      Feld = feld;
      Wert = wert;
      Laenge = laenge;
    }

    /// <summary>
    /// erzeugt Hinweistext für die Feldwarnungsliste
    /// </summary>
    /// <param name="liste">Liste von WBFeldFehlern</param>
    /// <param name="feld">gewünschte Anzeige des Feldes</param>
    /// <returns>fertiger Hinweistext</returns>
    public static string GetFeldInfo(IEnumerable<IWBFeldNichtGanzRichtig> liste, Func<IWBFeldNichtGanzRichtig, object> feld)
    {
      // An empty list gives the empty string.
      if (liste == null)
        throw new ArgumentNullException(nameof(liste));

      var sb = new StringBuilder();

      foreach (var wbfwfehler in liste)
      {
        // Separator goes only between entries; for example A, B and C give "A, B, C".
        if (sb.Length > 0)
          sb.Append(", ");

        var wbff = feld(wbfwfehler);
        // A null projection is written as the text "null" instead of being left out.
        sb.Append(wbff ?? "null");
      }

      return sb.ToString();
    }
  }
}
