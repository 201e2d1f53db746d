/*
 * Defines a log4net pattern layout that writes one pipe-separated line per event: timestamp,
 * process, OS and managed thread ids, level, user, business process, class, method and the quoted
 * message. Most values come from event properties. A fixed header line names the columns.
 */
using log4net.Layout;

namespace OBDATEC.Trace.Protocol {

  /// <summary>
  /// Here you can find the Conversion Characters: https://logging.apache.org/log4net/release/sdk/log4net.Layout.PatternLayout.html
  /// </summary>
  public sealed class WBLogPatternLayout : PatternLayout {
    private const string m_LogLayoutHeader =
      "Zeitstempel                 | Prozess | Thread (OS) | Thread     | Level | Benutzer                  | Business-Prozess               | Klasse                                   | Methode                                  | Meldung\n";

    private const string m_LogLayoutPattern =
      "%property{timestamp} | %7property{processID} | %-8property{osthreadid} | %-8property{threadid} | %-5p | %-25property{user} | %-30property{businessprocess} | %-40property{class} | %-40property{methode} | \"%m\"%n";

    public WBLogPatternLayout() {
      ConversionPattern = m_LogLayoutPattern;
      Header = m_LogLayoutHeader;
    }
  }
}
