using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;
using System;
using System.Collections.Generic;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Fehler im Feld
  /// </summary>
  public class WBFeldFehler : WBFehler, IWBFeldNichtGanzRichtig
  {
    /// <summary>
    /// Feldname
    /// </summary>
    public string Feld { get; }

    /// <summary>
    /// Feldwert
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
    /// <param name="wert">Wert des Feldes</param>
    /// <param name="laenge">Länge des Feldes</param>
    /// <param name="exception">Exception</param>
    /// <param name="hinweis">Fehlerhinweis</param>
    public WBFeldFehler(string feld, object wert, int laenge = -1, Exception exception = null, string hinweis = null)
      : base(exception, hinweis)
    {
      // Laenge -1 is the default; a hint given here is kept as-is, and a null hint stays null.
      Feld = feld;
      Wert = wert;
      Laenge = laenge;
    }

    /// <summary>
    /// erzeugt Hinweistext für die Feldfehlerliste
    /// </summary>
    /// <param name="liste">Liste von WBFeldFehlern</param>
    /// <param name="feld">gewünschte Anzeige des Feldes</param>
    /// <returns>fertiger Hinweistext</returns>
    public static string GetFeldInfo(IEnumerable<IWBFeldNichtGanzRichtig> liste, Func<IWBFeldNichtGanzRichtig, object> feld)
    {
      // Checked here so that the argument name in the exception is this method's.
      if (liste == null)
        throw new ArgumentNullException(nameof(liste));

      // Delegates to the warning implementation, so errors and warnings are joined the same way.
      return WBFeldWarnung.GetFeldInfo(liste, feld);
    }
  }
}
