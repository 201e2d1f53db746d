using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Kapselt alle Fehlermeldungen, die von verschiedenen Routinen zurückgegeben werden können
  /// sowie alle Responses von Requests an Schnittstellen
  /// </summary>
  public class Ergebnis : IEnumerable<IWBErgebnis>
  {
    /// <summary>
    /// Holds errors, warnings, success messages and responses in the order they were added; the
    /// typed properties filter this one list.
    /// </summary>
    private readonly List<IWBErgebnis> m_Ergebnisse;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public Ergebnis()
    {
      m_Ergebnisse = new List<IWBErgebnis>();
    }

    /// <summary>
    /// Konstruktor zum Hinzufügen eines einzelnen Fehlers in den Konstruktor
    /// </summary>
    /// <param name="ergebnis">einzelne Warnung</param>
    public Ergebnis(IWBErgebnis ergebnis)
      : this()
    {
      // A null argument is dropped by Add, so the result stays empty.
      Add(ergebnis);
    }

    #region Properties

    /// <summary>
    /// Gibt die Anzahl der Fehler innerhalb dieses Ergebnis-Objekts zurück
    /// </summary>
    public int AnzahlFehler
    {
      get { return Fehler.Count; }
    }

    /// <summary>
    /// Gibt die Anzahl der Warnungen innerhalb dieses Ergebnis-Objekts zurück
    /// </summary>
    public int AnzahlWarnungen
    {
      get { return Warnungen.Count; }
    }

    /// <summary>
    /// gibt alle aufgelaufenen Fehler als Liste zurück
    /// </summary>
    public List<WBFehler> Fehler
    {
      // Warnings that are not errors are excluded, but every subclass of WBFehler is included;
      // each access builds a new list, so changes to it do not reach this object.
      get { return m_Ergebnisse.OfType<WBFehler>().ToList(); }
    }

    /// <summary>
    /// Gibt alle aufgelaufenen Warnungen als Liste zurück
    /// </summary>
    public List<WBWarnung> Warnungen
    {
      // WBFehler derives from WBWarnung, so this list and AnzahlWarnungen include every error as
      // well.
      get { return m_Ergebnisse.OfType<WBWarnung>().ToList(); }
    }

    /// <summary>
    /// gibt alle enthaltenen Responses zurück
    /// </summary>
    public List<IWBResponse> Responses
    {
      // Only entries implementing IWBResponse are returned, in the order they were added.
      get { return m_Ergebnisse.OfType<IWBResponse>().ToList(); }
    }

    #endregion

    #region Methoden

    /// <summary>
    /// Fügt eine Erfolgsmeldung hinzu, sofern das Ergebnis fehlerfrei ist
    /// </summary>
    /// <param name="ergebnis">hinzuzufügende Erfolgsmeldung</param>
    public void Add(IWBErgebnisOk ergebnis)
    {
      // A null success message is ignored without an error.
      if (ergebnis != null)
      {
        // A success message is added only while there is no error and no warning; once any error
        // or warning exists, later success messages are discarded without notice.
        if (IstFehlerfrei())
          m_Ergebnisse.Add(ergebnis);
      }
    }

    /// <summary>
    /// Fügt einen neuen Fehler (auch möglich: WBWarnung oder WBResponse) hinzu
    /// </summary>
    /// <param name="ergebnis">hinzuzufügende Fehlermeldung</param>
    public void Add(IWBErgebnis ergebnis)
    {
      // Null is ignored; duplicates are not checked, so the same instance can be added more than
      // once.
      if (ergebnis != null)
        m_Ergebnisse.Add(ergebnis);
    }

    /// <summary>
    /// Fügt eine bestehende Ergebnisliste hinzu
    /// </summary>
    /// <param name="ergebnisliste">anzuhängende Fehlerliste</param>
    public void Add(Ergebnis ergebnisliste)
    {
      if (ergebnisliste != null)
      {
        // Each entry goes through Add(IWBErgebnis), so success messages are copied even when this
        // object already holds errors. Passing this object to itself would modify the list during
        // enumeration and throw.
        foreach (var ergebnis in ergebnisliste)
        {
          Add(ergebnis);
        }
      }
    }

    /// <summary>
    /// Löscht die gesamte Fehlerliste
    /// </summary>
    public void Clear()
    {
      m_Ergebnisse.Clear();
    }

    /// <summary>
    /// Anzahl Ergebnisse in dieser Liste
    /// </summary>
    /// <returns>Anzahl der Ergebnisse</returns>
    public int GetCount()
    {
      return m_Ergebnisse.Count;
    }

    /// <summary>
    /// Überprüft, ob mindestens einen Fehler im Ergebnis ist
    /// </summary>
    /// <returns>true, wenn mindestens ein Fehler in der Ergebnisliste ist, ansonsten false</returns>
    public bool HatFehler()
    {
      // Counts error types only; warnings never make this true.
      return (AnzahlFehler > 0);
    }

    /// <summary>
    /// Überprüft, ob keine Fehler im Ergebnis enthalten sind
    /// </summary>
    /// <returns>true, wenn kein Fehler in der Ergebnisliste ist, ansonsten false</returns>
    public bool HatKeineFehler()
    {
      return (AnzahlFehler == 0);
    }

    /// <summary>
    /// Überprüft, ob mindestens eine Warnung im Ergebnis ist
    /// </summary>
    /// <returns>true, wenn mindestens eine Warnung in der Ergebnisliste ist, ansonsten false</returns>
    public bool HatWarnung()
    {
      // Because errors derive from WBWarnung, a result holding only errors also counts as having a
      // warning.
      return (AnzahlWarnungen > 0);
    }

    /// <summary>
    /// Überprüft, ob keine Warnungen im Ergebnis enthalten sind
    /// </summary>
    /// <returns>true, wenn keine Warnung in der Ergebnisliste ist, ansonsten false</returns>
    public bool HatKeineWarnung()
    {
      return (AnzahlWarnungen == 0);
    }

    /// <summary>
    /// Prüft, ob das Ergebnis fehlerfrei ist
    /// </summary>
    /// <returns>true, wenn fehlerfrei, ansonsten false</returns>
    public bool IstFehlerfrei()
    {
      // True only when the list holds no error and no warning; success messages and responses do
      // not affect it.
      return HatKeineFehler() && HatKeineWarnung();
    }

    /// <summary>
    /// Löscht den angegebenen Fehler, sofern er enthalten ist
    /// </summary>
    /// <param name="fehler">zu enfernender Fehler</param>
    /// <returns>true, wenn erfolgreich gelöscht, ansonsten false</returns>
    public bool Remove(IWBErgebnis fehler)
    {
      var result = false;
      // List.Remove already returns false when the item is missing, so the Contains check only
      // adds a second search.
      if (m_Ergebnisse.Contains(fehler))
        result = m_Ergebnisse.Remove(fehler);

      return result;
    }

    /// <summary>
    /// Gibt die Ergebnisliste als enumerierbares Objekt zurück
    /// </summary>
    /// <returns>Ergebnisliste als enumerierbares Objekt</returns>
    public IEnumerator<IWBErgebnis> GetEnumerator()
    {
      // Exposes the live list; adding or removing entries during enumeration throws.
      return m_Ergebnisse.GetEnumerator();
    }

    /// <summary>
    /// Gibt die Ergebnisliste als Enumerable-Objekt zurück
    /// </summary>
    /// <returns>Ergebnisliste als Enumerable-Objekt</returns>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    /// <summary>
    /// Gibt die Fehler als Text zurück
    /// </summary>
    /// <param name="mitExceptions">gibt ob die Exceptions als Text zurück verwendet werden sollen</param>
    /// <returns>Fehler als Text</returns>
    public string GetFehlertext(bool mitExceptions = false)
    {
      var fehlertext = new StringBuilder();

      // One line per error; with mitExceptions the exception text follows on its own line after
      // its Hinweis.
      foreach (var fehler in m_Ergebnisse.OfType<IWBFehler>())
      {
        // A line break is added only between entries, so a single error produces no leading or
        // trailing newline.
        if (fehlertext.Length > 0)
          fehlertext.AppendLine();
        fehlertext.Append(fehler.Hinweis);
        if (mitExceptions && fehler.Fehler != null)
        {
          fehlertext.AppendLine();
          fehlertext.Append(fehler.Fehler);
        }
      }

      return fehlertext.ToString();
    }

    /// <summary>
    /// Gibt alle Warnungen und (wenn angefordert) auch alle Fehler zurück
    /// </summary>
    /// <param name="mitFehler">gibt an, ob neben den Warnungen auch die Fehler zurückgegeben werden sollen</param>
    /// <param name="mitExceptions">gibt ob die Exceptions als Text zurück verwendet werden sollen</param>
    /// <returns>Warnungen als Text</returns>
    public string GetWarnungstext(bool mitFehler = false, bool mitExceptions = false)
    {
      var warnungstext = new StringBuilder();

      // Errors come first, then warnings, so the combined text has the errors in front.
      if (mitFehler)
        warnungstext.Append(GetFehlertext(mitExceptions));

      foreach (var warnung in m_Ergebnisse.OfType<IWBWarnung>())
      {
        // Errors are skipped here because they derive from IWBWarnung and were already appended
        // above, if requested.
        if (warnung is IWBFehler == false)
        {
          if (warnungstext.Length > 0)
            warnungstext.AppendLine();
          warnungstext.Append(warnung.Hinweis);
        }
      }

      return warnungstext.ToString();
    }

    /// <summary>
    /// Gibt alle gemeldeten Fehler als Text zurück
    /// </summary>
    /// <param name="verwendeHinweis">gibt an, ob die einzelnen gemeldeten Fehler als Hinweis oder als Exception verwendet werden sollen</param>
    /// <param name="mitWarnung">gibt ob die Warnung und Fehler zurück verwendet werden sollen</param>
    /// <param name="mitFehler">gibt ob die Fehler zurück verwendet werden sollen</param>
    /// <param name="mitExceptions">gibt ob die Exceptions als Text zurück verwendet werden sollen</param>
    /// <returns>Fehler als Text</returns>
    public string GetText(bool verwendeHinweis, bool mitWarnung = false, bool mitFehler = false, bool mitExceptions = false)
    {
      var meldungstext = new StringBuilder();
      if (mitWarnung)
        meldungstext.Append(GetWarnungstext(mitFehler, mitExceptions));

      // Only success messages and responses get through; errors and warnings appear only through
      // the mitWarnung path.
      foreach (var ergebnis in m_Ergebnisse.Where(e => e is IWBWarnung == false))
      {
        if (meldungstext.Length > 0)
          meldungstext.AppendLine();

        // With verwendeHinweis false the type's ToString is used; for success messages this wraps
        // the text in the OperationErfolgreich message.
        meldungstext.Append(verwendeHinweis ? ergebnis.Hinweis : ergebnis.ToString());
      }

      return meldungstext.ToString();
    }

    /// <summary>
    /// Gibt die persistierten Responses zurück
    /// </summary>
    /// <returns>Liste der Responsetexte</returns>
    public List<string> GetResponseTexte()
    {
      var responses = new List<string>();
      // Responses without a response text contribute an empty string, because WBResponse replaces
      // null with the empty string.
      responses.AddRange(Responses.Select(r => r.ResponseText));
      return responses;
    }

    /// <summary>
    /// Gibt den zum Request passenden Response aus, wenn dieser vorhanden ist
    /// </summary>
    /// <param name="request">Requesttext</param>
    /// <returns>passender Response, wenn vorhanden, ansonsten Nullstring</returns>
    public string GetResponseText(string request)
    {
      // Returns the first match with a case-insensitive request comparison; with no match, or a
      // null ResponseText, the result is the empty string, never null.
      return Responses.FirstOrDefault(r => r.Request.StringEquals(request, StringComparison.InvariantCultureIgnoreCase))?.ResponseText ?? string.Empty;
    }

    #endregion
  }
}
