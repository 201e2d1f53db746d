using OBDATEC.Core.Enums;
using System;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Stellt einen wirklichen Fehler dar, keine Warnung
  /// </summary>
  public class WBFehler : WBWarnung, OBDATEC.Core.Interfaces.IWBFehler
  {
    /// <summary>
    /// der Fehler
    /// </summary>
    public Exception Fehler { get; protected set; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    protected WBFehler()
      : this(null, string.Empty)
    { }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="fehler">aufgelaufene Exception</param>
    /// <param name="hinweis">Standardhinweis</param>
    protected WBFehler(Exception fehler, string hinweis)
    {
      // The exception may be null; Throw then does nothing and ToString shows only the hint.
      Fehler = fehler;
      Hinweis = hinweis;
    }

    /// <summary>
    /// Fehlerexception werfen
    /// </summary>
    /// <exception cref="Exception">Fehlerexception, wenn der Fehler gesetzt ist</exception>
    public void Throw()
    {
      // Throwing the stored instance again resets its stack trace to this point.
      if (Fehler != null)
        throw Fehler;
    }

    /// <summary>
    /// gibt den Fehler als String aus
    /// </summary>
    /// <returns>kompletter Fehlerstring</returns>
    public override string ToString()
    {
      // With an exception, for example "Hinweis (Message)"; without one, only the hint, which may
      // also be null.
      string err = Fehler == null ? string.Empty : " (" + Fehler.Message + ")";
      return Hinweis + err;
    }
  }
}
