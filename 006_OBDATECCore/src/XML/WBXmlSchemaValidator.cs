/*
 * Checks an XML file against schemas given as namespace-to-location pairs and returns true only
 * when no problem was collected. Problems come from three sources: a file that does not exist,
 * schema namespaces that the root element does not declare, and errors raised while a validating
 * reader reads the whole file. Warnings are requested from the reader, but the handler drops them.
 * All messages go into one local list, which is copied into the out parameter at the end.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.XPath;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.XML
{
  public static class WBXmlSchemaValidator
  {
    #region Methoden

    public static bool ValidateSchema(FileInfo xmlFile, Dictionary<string, string> schemaFiles, out List<string> errors)
    {
      var validationErrors = new List<string>();
      // The out parameter is assigned first because C# requires it on every return path.
      // Exceptions from adding schemas, loading or reading the file are not caught here and reach
      // the caller.
      errors = new List<string>();

      var settings = new XmlReaderSettings
      {
        ValidationType = ValidationType.Schema
      };
      settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
      settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
      settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;

      // The anonymous handler captures validationErrors, so errors raised during the read loop
      // further down end up in the same list as the namespace messages.
      settings.ValidationEventHandler += delegate (object sender, ValidationEventArgs e)
      {
        if (e.Severity == XmlSeverityType.Error)
        {
          var detailMessageBuilder = new StringBuilder();
          detailMessageBuilder.Append(e.Message);
          if (e.Exception != null)
          {
            // When the exception is available, line and position are appended as
            // "(line/position)".
            detailMessageBuilder.Append($" ({e.Exception.LineNumber}/{e.Exception.LinePosition})");
          }
          validationErrors.Add(detailMessageBuilder.ToString());
        }
      };

      foreach (var schemaFile in schemaFiles)
      {
        // The key is passed as the target namespace and the value as the schema location.
        settings.Schemas.Add(schemaFile.Key, schemaFile.Value);
      }

      if (xmlFile.Exists)
      {
        // Protokolliere alle Namespaces der Schemadateien, die in der XML-Datei nicht definiert sind
        var navigator = XDocument.Load(xmlFile.FullName).CreateNavigator();
        // Only the first element, the root, is inspected, and only namespaces declared directly on
        // it (local scope) count. A declaration on a nested element does not satisfy this check.
        navigator.MoveToFollowing(XPathNodeType.Element);
        var namespaceDictionary = navigator.GetNamespacesInScope(XmlNamespaceScope.Local)
                                  ?? new Dictionary<string, string>();
        // Example: with schema keys "urn:a" and "urn:b" and a root declaring only xmlns="urn:a",
        // one message is added: "Namespace 'urn:b' nicht definiert.". Empty keys are skipped.
        validationErrors.AddRange(
            schemaFiles.Keys.Where((n) => !string.IsNullOrEmpty(n)).Where(
                (namespaceValue) => namespaceDictionary.Values.FirstOrDefault((n) => n.StringEquals(namespaceValue)) == null).Select(
                    (namespaceValue) => $"Namespace '{namespaceValue}' nicht definiert.")
        );

        using (var reader = XmlReader.Create(xmlFile.FullName, settings))
        {
          // Reading the file through to the end is what runs the validation. Each error reaches
          // the handler above as it is found.
          while (reader.Read()) { }
        }
      }
      else
      {
        validationErrors.Add($"Die Datei '{xmlFile.FullName}' wurde nicht gefunden.");
      }

      errors.AddRange(validationErrors);

      return !validationErrors.Any();
    }

    #endregion
  }
}
