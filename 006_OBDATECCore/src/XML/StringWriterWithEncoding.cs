/*
 * A StringWriter whose Encoding property reports an encoding chosen by the caller. A plain
 * StringWriter reports UTF-16. An XmlWriter created over this writer writes the reported
 * encoding's name into the XML declaration. The text in the buffer is still an ordinary .NET
 * string.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;

namespace OBDATEC.Core.XML
{
  /// <summary>
  /// <para>Ermöglicht, beim Aufruf von XmlExtensions.ToXml() die zu verwendende Codierung anzugeben.</para>
  /// <para>Vgl. https://stackoverflow.com/questions/2928997/c-sharp-serialize-object-to-xml-with-utf8-encoding</para>
  /// </summary>
  [SuppressMessage("Design", "CA1062:Extern sichtbare Methoden auf Validität von Argumenten überprüfen", Justification = "<Ausstehend>")]
  internal sealed class StringWriterWithEncoding : StringWriter
  {
    public StringWriterWithEncoding(Encoding encoding)
    {
      // Null is rejected at once, so the property never reports a missing encoding.
      Encoding = encoding
               ?? throw new ArgumentNullException(nameof(encoding));
    }

    public override Encoding Encoding { get; }
  }
}
