using OBDATEC.Core.Enums;
using System;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// stellt einen Sammelfehler dar
  /// </summary>
  public class WBSonstigerFehler : WBFehler
  {
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="fehler">Exception beim Fehler</param>
    /// <param name="hinweis">Hinweistext</param>
    public WBSonstigerFehler(Exception fehler, string hinweis) :
      base(fehler, hinweis)
    {
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="hinweis">Hinweistext</param>
    public WBSonstigerFehler(string hinweis) :
      base(null, hinweis)
    {
    }
  }
}
