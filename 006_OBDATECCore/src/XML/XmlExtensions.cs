/*
 * Turns objects into XML text, bytes or files through XmlSerializer, reads them back, clones them
 * by round trip and pretty-prints XML strings. ToXml is the core writer. ToXmlBytes encodes its
 * string, and ToXmlFile writes those bytes with optional retries. In the other direction,
 * ReadXmlFile decodes file bytes into a cleaned string that FromXmlFile hands to FromXml. Without
 * an explicit encoding, the file paths use Windows-1252 while ToXml alone declares UTF-8. The Try
 * variants swallow exceptions and report success through a non-null or non-empty result.
 * Elsewhere, failures are logged through WBProtocol and turned into an empty string, null or
 * false.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.XML
{
  /// <summary>
  /// <para>Vgl. http://stackoverflow.com/questions/713926/c-sharp-easiest-way-to-serialize-object-to-xml-string </para> 
  /// <para>Vgl. http://stackoverflow.com/questions/2029037/what-is-meant-by-generate-an-xml-text-representation-of-the-specified-object-in </para> 
  /// <para>Vgl. http://stackoverflow.com/questions/396404/serialize-an-object-to-xml </para> 
  /// </summary>
  public static class XmlExtensions
  {
    #region Serialisierung als XML-String

    public static string ToXml<T>(this T objekt, bool omitXmlDeclaration = false, bool indent = false, StandaloneEnum standalone = StandaloneEnum.None, Encoding encoding = null, bool forceEndTags = false, bool checkCharacters = false, XmlQualifiedName @namespace = null) where T : class
    {
      var result = string.Empty;

      // IsSerializable tests the runtime type for the [Serializable] flag. A null object or a type
      // without the flag yields an empty string.
      if (objekt != null && objekt.GetType().IsSerializable)
      {
        var serializer = new XmlSerializer(objekt.GetType());

        if (@namespace == null)
        {
          // Registering only the empty qualified name keeps XmlSerializer from adding its default
          // xsi and xsd declarations to the root.
          @namespace = XmlQualifiedName.Empty;
        }
        var ns = new XmlSerializerNamespaces(new[] { @namespace });

        // When XmlWriter writes to a TextWriter, the declaration takes its encoding from the
        // TextWriter's Encoding, which is why StringWriterWithEncoding is used below.
        var settings = new XmlWriterSettings
        {
          Encoding = new UnicodeEncoding(false, false),
          Indent = indent,
          OmitXmlDeclaration = omitXmlDeclaration,
          CheckCharacters = checkCharacters
        };

        using (var stringwriter = new StringWriterWithEncoding(encoding ?? Encoding.UTF8))
        {
          using (var xw = new WBXmlWriter(XmlWriter.Create(stringwriter, settings), forceEndTags))
          {
            // The document start is written explicitly only when a declaration is wanted and
            // standalone is Yes or No, which adds the standalone attribute to the declaration.
            if (!omitXmlDeclaration && standalone != StandaloneEnum.None)
            {
              xw.WriteStartDocument(standalone == StandaloneEnum.Yes);
            }
            serializer.Serialize(xw, objekt, ns);
          }

          // The string is read after the inner using has closed the wrapper, and with it the
          // XmlWriter, so all buffered output has been flushed.
          result = stringwriter.ToString();
        }
      }

      return result;
    }

    // zu verwendende Codierung: Win-1252
    // Raute ist mit Win-1252 korrekt wieder eingelesen worden ...
    // zu beachten ist auch: http://stackoverflow.com/questions/2928997/c-sharp-serialize-object-to-xml-with-utf8-encoding
    public static bool ToXmlFile<T>(this T objekt, FileInfo file, bool omitXmlDeclaration = false, bool indent = false, StandaloneEnum standalone = StandaloneEnum.None, Encoding encoding = null, bool logError = true, bool forceEndTags = false, bool checkCharacters = false, int retryVersuche = 0) where T : class
    {
      if (file == null)
      {
        return false;
      }

      try
      {
        // The bytes are built once, so retries repeat only the file write. A null object or a type
        // without the [Serializable] flag gives zero bytes, which still produces an empty file and
        // counts as success.
        var bytes = objekt.ToXmlBytes(omitXmlDeclaration, indent, standalone, encoding, forceEndTags, checkCharacters);

        // Mehrmaliges Versuchen, XML-Datei zu schreiben
        var erfolgreich = false;
        var zaehler = 0;
        do
        {
          try
          {
            File.WriteAllBytes(file.FullName, bytes);
            erfolgreich = true;
          }
          catch (Exception)
          {
            Thread.Sleep(150);
            // Trace with retryVersuche = 2: failures leave zaehler at 1, then 2, and the third
            // failure rethrows. That makes three attempts, with a 150 ms pause after each failure,
            // before the outer catch logs and returns false.
            if (zaehler++ >= retryVersuche) throw;
          }
        } while (!erfolgreich && zaehler <= retryVersuche);

        return erfolgreich;
      }
      catch (Exception exception)
      {
        if (logError)
        {
          WBProtocol.Log(ProtocolLevel.Error, () => $"Fehler bei der Serialisierung in Datei {file.FullName}.", exception, true, "ToXmlFile");
        }

        return false;
      }
    }

    #region private-Hilfsfunktion

    private static byte[] ToXmlBytes<T>(this T objekt, bool omitXmlDeclaration = false, bool indent = false, StandaloneEnum standalone = StandaloneEnum.None, Encoding encoding = null, bool forceEndTags = false, bool checkCharacters = false) where T : class
    {
      if (encoding == null)
      {
        // Passing this encoding on to ToXml makes the declaration name the same encoding that
        // encodes the bytes.
        encoding = Encoding.GetEncoding(1252);
      }
      return encoding.GetBytes(objekt.ToXml(omitXmlDeclaration, indent, standalone, encoding, forceEndTags, checkCharacters));
    }

    #endregion

    public static bool TryToXml<T>(this T objekt, out string result, bool omitXmlDeclaration = false, bool indent = false, StandaloneEnum standalone = StandaloneEnum.None, Encoding encoding = null, bool forceEndTags = false, bool checkCharacters = false) where T : class
    {
      try
      {
        result = objekt.ToXml(omitXmlDeclaration, indent, standalone, encoding, forceEndTags, checkCharacters);
      }
      catch
      {
        result = null;
      }

      // An empty string counts as failure, so a null object or a type without the [Serializable]
      // flag returns false.
      return !string.IsNullOrEmpty(result);
    }

    #endregion

    #region Deserialisierung von XML

    public static T FromXml<T>(this string xml, bool logError = true) where T : class
    {
      var objekt = default(T);

      // Unlike ToXml, this checks the flag on T itself, not on a runtime type.
      if (!string.IsNullOrEmpty(xml) && typeof(T).IsSerializable)
      {
        var ser = new XmlSerializer(typeof(T));
        var settings = new XmlReaderSettings();
        using (var sr = new StringReader(xml))
        {
          using (var reader = XmlReader.Create(sr, settings))
          {
            try
            {
              objekt = ser.Deserialize(reader) as T;
            }
            catch (InvalidOperationException exception)
            {
              if (logError)
              {
                WBProtocol.Log(ProtocolLevel.Error,
                  () => $"Fehler bei der Deserialisierung von '{xml}'", exception, true, "FromXml");
              }

              objekt = default(T);
            }
          }
        }
      }

      return objekt;
    }

    public static bool TryFromXml<T>(this string xml, out T result) where T : class
    {
      try
      {
        // Logging is switched off, and any remaining exception is swallowed by the catch below.
        result = xml.FromXml<T>(false);
      }
      catch
      {
        result = default(T);
      }

      return result != null;
    }

    public static T FromXmlFile<T>(this FileInfo file, Encoding encoding = null, bool logError = true) where T : class
    {
      return file.FromXmlFile<T>(out _, encoding, logError);
    }

    public static T FromXmlFile<T>(this FileInfo file, out string fileContent, Encoding encoding = null, bool logError = true) where T : class
    {
      fileContent = null;

      if (file == null)
      {
        return null;
      }

      try
      {
        // The text is stored in the out parameter before parsing, so a caller can inspect it even
        // when deserialization returns null. If reading throws, it stays null.
        fileContent = file.ReadXmlFile(encoding).RemoveBom();
        return fileContent.FromXml<T>(logError);
      }
      catch (Exception exception)
      {
        if (logError)
        {
          WBProtocol.Log(ProtocolLevel.Error,
            () => $"Fehler bei der Deserialisierung aus Datei {file.FullName}.", exception, true, "FromXmlFile");
        }

        return null;
      }
    }

    public static bool TryFromXmlFile<T>(this FileInfo file, out T result, Encoding encoding = null) where T : class
    {
      try
      {
        result = file.FromXmlFile<T>(encoding, false);
      }
      catch
      {
        result = default(T);
      }

      return result != null;
    }

    public static string ReadXmlFile(this FileInfo file, Encoding encoding = null)
    {
      var content = string.Empty;

      // A missing or null file gives an empty string, which FromXml turns into null.
      if (file != null && file.Exists)
      {
        var bytes = WBFile.ReadAllBytes(file.FullName);
        if (encoding == null)
        {
          encoding = Encoding.GetEncoding(1252);
        }
        // The bytes are decoded with the given encoding (Windows-1252 by default) and re-encoded
        // as UTF-8 before becoming a string, so a single-byte umlaut comes out as one char.
        var utf8Bytes = Encoding.Convert(encoding, Encoding.UTF8, bytes);
        content = Encoding.UTF8.GetString(utf8Bytes).RemoveInvalidXmlChars();
      }

      return content;
    }

    public static string RemoveInvalidXmlChars(this string text)
    {
      // A surrogate pair is kept whole; a lone surrogate is removed.
      return new string(text.Where((c, i) => XmlConvert.IsXmlChar(c) || char.IsSurrogatePair(text, i) || (i > 0 && char.IsSurrogatePair(text, i - 1))).ToArray());
    }

    #endregion

    #region Cloning durch Serialisieren

    public static T CloneSerializable<T>(this T objekt) where T : class
    {
      var clone = default(T);

      if (objekt != null && objekt.GetType().IsSerializable)
      {
        // ToXml uses its defaults here. The clone therefore holds only what XmlSerializer writes,
        // and an object without the [Serializable] flag gives null.
        var xml = objekt.ToXml();
        using (var sr = new StringReader(xml))
        {
          try
          {
            // The runtime type is used for deserializing, so a derived instance comes back as its
            // own type. Only InvalidOperationException is caught and logged, and the method then
            // returns null.
            clone = new XmlSerializer(objekt.GetType()).Deserialize(sr) as T;
          }
          catch (InvalidOperationException exception)
          {
            WBProtocol.Log(ProtocolLevel.Error,
              () => $"Fehler bei der Deserialisierung von '{xml}'", exception, true, "CloneSerializable");
          }
        }
      }

      return clone;
    }


    #endregion

    #region Pretty Print

    /// <summary>
    /// Returns null for null input or for text that does not parse, because the empty catch
    /// swallows the error, and returns "" for an empty string.
    /// </summary>
    public static string PrettifyXml(this string xml)
    {
      string result = null;

      try
      {
        if (!string.IsNullOrEmpty(xml))
        {
          using (var ms = new MemoryStream())
          {
            XElement doc = XElement.Parse(xml);
            doc.Save(ms, SaveOptions.None);

            using (var reader = new StreamReader(ms))
            {
              // Save leaves the stream at its end, so without resetting the position the reader
              // would return nothing.
              ms.Position = 0;
              result = reader.ReadToEnd();
            }
          }
        }
        else
        {
          if (xml != null)
          {
            result = string.Empty;
          }
        }
      }
      catch
      {
      }

      return result;
    }

    #endregion
  }
}
