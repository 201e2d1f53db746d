using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// gibt an, dass mindestens ein Bereich eines Wertefeldes überlappt
  /// </summary>
  /// <typeparam name="T">Feldtyp</typeparam>
  public class WBUeberlappendeWerteBereichFehler<T> : WBFehler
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
    /// Start des Bereiches des ersten Feldes
    /// </summary>
    public T Start1 { get; }

    /// <summary>
    /// Ende des Bereiches des ersten Feldes
    /// </summary>
    public T Ende1 { get; }

    /// <summary>
    /// Start des Bereiches des zweiten Feldes
    /// </summary>
    public T Start2 { get; }

    /// <summary>
    /// Ende des Bereiches des zweiten Feldes
    /// </summary>
    public T Ende2 { get; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="feld1">erstes Wertefeld</param>
    /// <param name="feld2">zweites Wertefeld</param>
    /// <param name="startwert1">Start des Bereiches des ersten Feldes</param>
    /// <param name="endwert1">Ende des Bereiches des ersten Feldes</param>
    /// <param name="startwert2">Start des Bereiches des zweiten Feldes</param>
    /// <param name="endwert2">Ende des Bereiches des zweiten Feldes</param>
    public WBUeberlappendeWerteBereichFehler(string feld1, string feld2, T startwert1, T endwert1, T startwert2, T endwert2)
    {
      Feld1 = feld1;
      Feld2 = feld2;
      Start1 = startwert1;
      Ende1 = endwert1;
      Start2 = startwert2;
      Ende2 = endwert2;

      // Built once from the arguments in this order; no check is made that the ranges really
      // overlap.
      Hinweis = MeldungEnum.UeberlappendeWertebereiche.GetMeldung(feld1, feld2, startwert1, endwert1, startwert2, endwert2);
    }
  }
}
