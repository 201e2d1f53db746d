using OBDATEC.Core.Enums;
using OBDATEC.Core.Exceptions;
using System;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Fehler in einem Datensatz vom Typ T
  /// </summary>
  public class WBDatenFehler<T> : WBFehler
  {
    /// <summary>
    /// Betroffenes Objekt
    /// </summary>
    public T Objekt { get; }

    /// <summary>
    /// betroffenes Feld
    /// </summary>
    public string Feld { get; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="fehler">Exception, die aufgelaufen ist</param>
    /// <param name="objekt">betroffenes Objekt</param>
    /// <param name="feld">betroffenes Feld</param>
    /// <param name="hinweis">Hinweis</param>
    public WBDatenFehler(Exception fehler, T objekt, string feld, string hinweis)
      : base(fehler, hinweis)
    {
      // Neither the field nor the object is checked for null; ToString prints the object as given.
      Feld = feld;
      Objekt = objekt;
    }

    /// <summary>
    /// Gibt diesen Fehler als Text aus
    /// </summary>
    /// <returns>Fehlertext (Hinweis)</returns>
    public override string ToString()
    {
      // ToString shows the record using its own ToString, for example "Hinweis (Datensatz 42)".
      return $"{Hinweis} (Datensatz {Objekt})";
    }
  }
}
