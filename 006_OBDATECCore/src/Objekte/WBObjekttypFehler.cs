using OBDATEC.Core.Enums;
using System;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Fehler: falscher Typ
  /// </summary>
  public class WBObjekttypFehler : WBFehler
  {
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="uebergabeParameter">Bezug auf zu verarbeitendes Objekt</param>
    /// <param name="erwarteterTyp">tatsächlich angeforderter Typ</param>
    public WBObjekttypFehler(object uebergabeParameter, Type erwarteterTyp)
    {
      // The expected type is required; the passed object may be null.
      if (erwarteterTyp == null)
        throw new ArgumentNullException(nameof(erwarteterTyp));

      // A null object is shown as "null", and its type as "<null>".
      Hinweis = MeldungEnum.FalscherDatentyp.GetMeldung(uebergabeParameter == null ? "null" : uebergabeParameter.ToString(), uebergabeParameter == null ? "<null>" : uebergabeParameter.GetType().ToString(), erwarteterTyp.ToString());
      Fehler = new InvalidOperationException(Hinweis);
    }
  }
}
