using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Prüffehler: Werte-Bereich eines Feldes
  /// </summary>
  /// <typeparam name="T">Feldtyp</typeparam>
  public class WBFeldBereichFehler<T> : WBFehler
  {
    /// <summary>
    /// zu prüfendes Feld
    /// </summary>
    public string Feld { get; }

    /// <summary>
    /// Startwert des Bereichs
    /// </summary>
    public T Start { get; }

    /// <summary>
    /// Endwert des Bereiches
    /// </summary>
    public T Ende { get; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feld">Feld</param>
    /// <param name="start">Startwert</param>
    /// <param name="ende">Endwert</param>
    public WBFeldBereichFehler(string feld, T start, T ende)
    {
      Feld = feld;
      Start = start;
      Ende = ende;
      // The hint is built once from the arguments given; no check is made that start lies at or
      // below end.
      Hinweis = MeldungEnum.UngueltigeWertebereichsGrenzen.GetMeldung(feld, start, ende);
    }
  }
}
