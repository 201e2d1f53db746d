using OBDATEC.Core.Enums;
using System;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// stellt einen Fehler dar, dass das Objekt null ist, sowie einen Standardhinweistext
  /// </summary>
  public class WBObjektNullFehler : WBFehler
  {
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="uebergabeParameter">Name des zu verarbeitenden Parameters</param>
    public WBObjektNullFehler(string uebergabeParameter)
    {
      // The hint is also the message of the exception set below, so Throw always throws.
      Hinweis = MeldungEnum.ObjektNull.GetMeldung(uebergabeParameter);
      Fehler = new InvalidOperationException(Hinweis);
    }
  }
}
