using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;
using System.Text;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// stellt eine Warnung als gültige Antwort von einer Schnittstelle
  /// </summary>
  public class WBResponse : IWBResponse
  {
    /// <summary>
    /// so stoßen wir die Frage an (aus Sicht des Clienten geschildert)
    /// </summary>
    public string Hinweis { get; protected set; }

    /// <summary>
    /// Request bzw. Hinweis, warum wir die Antwort bekommen haben
    /// </summary>
    public string Request => Hinweis;

    /// <summary>
    /// spezielle Requesttext (wenn Request nicht schon der tatsächliche Text war)
    /// </summary>
    public string RequestText { get; protected set; }

    /// <summary>
    /// Response, so wie sie von der Schnittstelle kommt
    /// </summary>
    public string ResponseText { get; protected set; }

    /// <summary>
    /// Konstruktor
    /// </summary>
    protected WBResponse() : this(string.Empty, string.Empty, null)
    { }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="request">Request bzw. Hinweis, warum die Antwort kam</param>
    /// <param name="responseText">Antworttext von der Schnittstelle</param>
    /// <param name="requestText">spezieller Requesttext, wenn sich der Anstoß nicht auf der Request zutreffend beschreiben lässt</param>
    public WBResponse(string request, string responseText, string requestText = null)
    {
      // Hinweis is also the Request used by Ergebnis.GetResponseText to look up matches, so it
      // must equal the request text searched for.
      Hinweis = request ?? string.Empty;
      // Null becomes the empty string so the response text values are never null.
      ResponseText = responseText ?? string.Empty;
      RequestText = requestText ?? string.Empty;
    }

    /// <summary>
    /// gibt die Response als textuellen Hinweis (analog Requesttext) zurück
    /// </summary>
    /// <returns>Hinweistext</returns>
    public override string ToString()
    {
      // Returns only the request or hint; the response is left out.
      return Hinweis;
    }

    /// <summary>
    /// übergebene Datenfelder werden mit in den Hinweistext aufgenommen
    /// </summary>
    /// <param name="withResponse">true, wenn der Hinweistext mit den Daten zur Response angezeigt werden sollen</param>
    /// <param name="withRequest"> true, wenn der Hinweistext mit den Daten zur Request angezeigt werden sollen</param>
    /// <returns>vollständiger Hinweistext</returns>
    public string ToString(bool withResponse, bool withRequest = false)
    {
      // Request comes before response when both are asked for, separated by ", ".
      var text = new StringBuilder();
      text.Append(Hinweis);
      if (withRequest)
        text.AppendWithSeperator("Request: " + RequestText, ", ");
      if (withResponse)
        text.AppendWithSeperator("Response: " + ResponseText, ", ");

      return text.ToString();
    }
  }
}
