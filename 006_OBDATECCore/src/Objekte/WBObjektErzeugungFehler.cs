using OBDATEC.Core.Enums;
using System;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Problem beim Ermitteln eines Objektes einer anderen Klasse
  /// </summary>
  public class WBObjektErzeugungFehler : WBFehler
  {
    /// <summary>
    /// Konstruktur
    /// </summary>
    /// <param name="aufrufenderTyp">Objektklasse, die das Objekt angefordert hat</param>
    /// <param name="zuErzeugenderTyp">Klasse, die nicht erzeugt werden konnte</param>
    public WBObjektErzeugungFehler(Type aufrufenderTyp, Type zuErzeugenderTyp)
    {
      // The hint text doubles as the message of the exception that Throw raises.
      Hinweis = MeldungEnum.ObjekterzeugungsfehlerAllgemein.GetMeldung(aufrufenderTyp, zuErzeugenderTyp);
      // Always sets an exception, so Throw on this error always throws.
      Fehler = new InvalidOperationException(Hinweis);
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="aufrufenderTyp">Klasse, die das Objekt angefordert hat</param>
    /// <param name="ex">ausgelöste Exception</param>
    public WBObjektErzeugungFehler(Type aufrufenderTyp, System.Exception ex)
    {
      // The original exception is only woven into the text and is not kept as an inner exception.
      Hinweis = MeldungEnum.ObjekterzeugungsfehlerException.GetMeldung(aufrufenderTyp, ex);
      Fehler = new InvalidOperationException(Hinweis);
    }
  }
}
