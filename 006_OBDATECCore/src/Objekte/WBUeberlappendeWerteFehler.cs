using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// gibt an, dass Werte beider Felder gleich sind
  /// </summary>
  /// <typeparam name="T">Feldtyp</typeparam>
  public class WBUeberlappendeWerteFehler<T> : WBFehler
  {
    /// <summary>
    /// erstes Wertefeld
    /// </summary>
    public string Feld1 { get; }

    /// <summary>
    /// zweites Wertefeld
    /// </summary>
    public string Feld2 { get; }

    /// <summary>
    /// Wert1
    /// </summary>
    public T Wert1 { get; }

    /// <summary>
    /// Wert2
    /// </summary>
    public T Wert2 { get; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feld1">erstes Wertefeld</param>
    /// <param name="feld2">zweites Wertefeld</param>
    /// <param name="wert1">Wert des Feldes 1</param>
    /// <param name="wert2">Wert des Feldes 2</param>
    public WBUeberlappendeWerteFehler(string feld1, string feld2, T wert1, T wert2)
    {
      Feld1 = feld1;
      Feld2 = feld2;
      Wert1 = wert1;
      Wert2 = wert2;

      // No check is made that the values are equal; the arguments go into the message as given.
      Hinweis = MeldungEnum.UeberlappendeWerte.GetMeldung(feld1, feld2, wert1, wert2);
    }
  }
}
