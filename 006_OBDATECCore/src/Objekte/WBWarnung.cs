using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// allgemeine Warnung
  /// </summary>
  public class WBWarnung : IWBWarnung
  {
    /// <summary>
    /// Hinweistext
    /// </summary>
    public string Hinweis { get; protected set; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    protected WBWarnung()
      : this(string.Empty)
    { }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="hinweis">Warnhinweis</param>
    public WBWarnung(string hinweis)
    {
      // Null is stored unchanged, so Hinweis and ToString can return null.
      Hinweis = hinweis;
    }

    /// <summary>
    /// gibt den Hinweis zurück
    /// </summary>
    /// <returns>Hinweistext</returns>
    public override string ToString()
    {
      return Hinweis;
    }
  }
}
