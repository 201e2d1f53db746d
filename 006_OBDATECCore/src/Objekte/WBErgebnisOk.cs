using OBDATEC.Core.Enums;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Meldungsobjekt für das erfolgreiche Verarbeiten eines Objektes
  /// </summary>
  /// <typeparam name="T">Typ des erfolgreich bearbeiteten Objektes</typeparam>
  public class WBErgebnisOk<T> : IWBErgebnisOk
  {
    /// <summary>
    /// Objekt, welches erfolgreich bearbeitet wurde
    /// </summary>
    public T Objekt { get; }

    /// <summary>
    /// Hinweis
    /// </summary>
    public string Hinweis { get; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="objekt">Objekt, welches bearbeitet wurde</param>
    /// <param name="hinweis">Hinweistext, wenn der Standardhinweis nicht verwendet werden soll</param>
    public WBErgebnisOk(T objekt, string hinweis)
    {
      Objekt = objekt;
      // Without a hint, the object's text is used; if the object is also null, the empty string is
      // used.
      Hinweis = hinweis ?? objekt?.ToString() ?? string.Empty;
    }

    /// <summary>
    /// Objekt als Text zurückgeben
    /// </summary>
    /// <returns>Objekt in textueller Form</returns>
    public override string ToString()
    {
      // The Objekt branch runs only when Hinweis is empty; a null object gives the empty
      // string.
      return MeldungEnum.OperationErfolgreich.GetMeldung(string.IsNullOrEmpty(Hinweis) ? Objekt?.ToString() ?? string.Empty : Hinweis);
    }
  }

  /// <summary>
  /// Meldungsobjekt für ein erfolgreiches Objekt
  /// </summary>
  public class WBErgebnisOk : IWBErgebnisOk
  {
    /// <summary>
    /// Hinweistext
    /// </summary>
    public string Hinweis { get; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="hinweis">Hinweistext, wenn der Standardhinweis nicht verwendet werden soll</param>
    public WBErgebnisOk(string hinweis = null)
    {
      // Null becomes the empty string, so Hinweis is never null.
      Hinweis = hinweis ?? string.Empty;
    }

    /// <summary>
    /// gibt diese Meldung als Text zurück
    /// </summary>
    /// <returns>Hinweistext dieser Ergebnismeldung</returns>
    public override string ToString()
    {
      // An empty hint still goes into OperationErfolgreich, giving the bare success message.
      return MeldungEnum.OperationErfolgreich.GetMeldung(Hinweis);
    }
  }
}
