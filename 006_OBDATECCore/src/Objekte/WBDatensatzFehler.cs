using OBDATEC.Core.Exceptions;
using OBDATEC.Core.Extensions;
using System;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// stellt einen Standardfehler für einen Datensatz dar
  /// </summary>
  public class WBDatensatzFehler : WBFehler
  {
    /// <summary>
    /// der auflaufende Datensatz
    /// </summary>
    public object Datensatz { get; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="datensatz">aufgelaufener Datensatz</param>
    /// <param name="fehler">Exception</param>
    /// <param name="hinweis">Fehlerhinweis</param>
    public WBDatensatzFehler(object datensatz, Exception fehler = null, string hinweis = null)
      : base(fehler, hinweis)
    {
      // The record is stored as a plain reference with no null check; exception and hint may both
      // be null.
      Datensatz = datensatz;
    }
  }
}
