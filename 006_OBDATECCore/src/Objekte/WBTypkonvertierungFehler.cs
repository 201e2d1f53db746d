using OBDATEC.Core.Enums;
using System;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Fehler bei der Typkonvertierung
  /// </summary>
  public class WBTypkonvertierungFehler : WBFehler
  {
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="uebergabeParameter">übergebenes Objekt</param>
    /// <param name="erwarteterTyp">Typ, der erwartet wurde</param>
    public WBTypkonvertierungFehler(object uebergabeParameter, Type erwarteterTyp)
    {
      // The expected type is required; the passed object may be null.
      if (erwarteterTyp == null)
        throw new ArgumentNullException(nameof(erwarteterTyp));

      // A null object is shown as "null", and its type as "<null>".
      Hinweis = MeldungEnum.Typkonvertierungsfehler.GetMeldung(uebergabeParameter == null ? "null" : uebergabeParameter.ToString(), uebergabeParameter == null ? "<null>" : uebergabeParameter.GetType().ToString(), erwarteterTyp.ToString());
      // The hint is also the exception message, so Throw always throws.
      Fehler = new InvalidOperationException(Hinweis);
    }
  }
}
