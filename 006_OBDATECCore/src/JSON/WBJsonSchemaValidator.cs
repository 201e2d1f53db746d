namespace OBDATEC.Core.JSON
{
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Newtonsoft.Json.Schema;

	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;

	using OBDATEC.Core.Enums;

	/// <summary>
	/// Klasse zur Validierung von JSON-Strings/-Dateien gegenüber JSON-Schema-Strings/-Dateien. Getestet wurde die Validierung gegenüber den
	/// JSON-Schemata nach Draft 4.
	/// </summary>
	public static class WBJsonSchemaValidator
	{
		/// <summary>
		/// Validiert die JSON-Datei gegenüber dem JSON-Schema.
		/// </summary>
		/// <param name="jsonFile">Pfad zur Datei mit den zu validierenden JSON-Daten.</param>
		/// <param name="schemaFile">Pfad zur Datei mit der JSON-Schema-Beschreibung.</param>
		/// <param name="errors">Die Fehler, falls die Validierung negativ ist.</param>
		/// <returns>true, falls keine Fehler auftreten, ansonsten false.</returns>
		public static bool ValidateSchema(FileInfo jsonFile, FileInfo schemaFile, out List<string> errors)
		{
			// Null arguments throw, while a missing file is reported through errors and the return
			// value.
			if (jsonFile == null)
				throw new ArgumentNullException(nameof(jsonFile));
			if (schemaFile == null)
				throw new ArgumentNullException(nameof(schemaFile));

			List<string> jsonErrors = new List<string>();
			errors = new List<string>();

			if (jsonFile.Exists)
			{
				// Einlesen der JSON-Datei.
				string json = File.ReadAllText(jsonFile.FullName);

				// Validieren.
				ValidateSchema(json, schemaFile, out jsonErrors);
			}
			else
			{
				jsonErrors.Add($"Die JSON-Datei '{jsonFile.FullName}' wurde nicht gefunden.");
				WBProtocol.Log(ProtocolLevel.Error, () => $"Die JSON-Datei '{jsonFile.FullName}' wurde nicht gefunden.");
			}

			errors.AddRange(jsonErrors);
			return !jsonErrors.Any();
		}

		/// <summary>
		/// Validiert den JSON-String gegenüber dem JSON-Schema.
		/// </summary>
		/// <param name="json">JSON-String, welcher validiert werden soll.</param>
		/// <param name="schemaFile">Pfad zur Datei mit der JSON-Beschreibung.</param>
		/// <param name="errors">Die Fehler, falls die Validierung negativ ist.</param>
		/// <returns>true, falls keine Fehler auftreten, ansonsten false.</returns>
		public static bool ValidateSchema(string json, FileInfo schemaFile, out List<string> errors)
		{
			if (json == null)
				throw new ArgumentNullException(nameof(json));
			if (schemaFile == null)
				throw new ArgumentNullException(nameof(schemaFile));

			IList<string> validationErrors = new List<string>();
			errors = new List<string>();
			JSchema schema = null;

			// Validieren.
			if (schemaFile.Exists)
			{
				string schemaPath = schemaFile.FullName;

				try
				{
					// Das Basisschema muss mittels eines Streamreaders angegeben werden, da ansonsten bei aufgelösten Referenzen auf Unterschemata ein Fehler
					// gemeldet wird, dass der Klammeraffe nicht aufgelöst werden konnte.
					using (StreamReader sr = File.OpenText(schemaPath))
					using (JsonTextReader reader = new JsonTextReader(sr))
					{
						// The base URI is the schema's directory, so relative $ref entries resolve
						// next to the schema file (also for paths without a drive letter).
						Uri schemaUri = new Uri(schemaPath);
						var resolver = new JSchemaUrlResolver();
						var baseUri = new Uri(schemaUri, ".");
						var settings = new JSchemaReaderSettings
						{
							Resolver = resolver,
							BaseUri = baseUri
						};
						// The schema is loaded from a reader with a base URI; loading from a
						// string would leave references to sub-schemas unresolved.
						schema = JSchema.Load(reader, settings);
					}
				}
				catch (Exception ex)
				{
					validationErrors.Add($"Fehler beim Laden der Schemadatei '{schemaFile.FullName}'.");
					WBProtocol.Log(ProtocolLevel.Error, () => $"Fehler beim Laden der Schemadatei '{schemaFile.FullName}'.", ex);
				}
			}
			else
			{
				validationErrors.Add($"Die Schemadatei '{schemaFile.FullName}' wurde nicht gefunden.");
				WBProtocol.Log(ProtocolLevel.Error, () => $"Die Schemadatei '{schemaFile.FullName}' wurde nicht gefunden.");
			}

			// If the schema could not be loaded, the JSON is not parsed and only the loading error
			// is returned.
			if (schema != null)
			{
				try
				{
					JToken token = JToken.Parse(json);
					// Every validation error is collected with line and column rather than
					// stopping at the first.
					token.Validate(schema, (sender, e) =>
					{
						StringBuilder errorString = new StringBuilder();
						errorString.Append(e.ValidationError.Message);
						errorString.Append($" ({e.ValidationError.LineNumber}/{e.ValidationError.LinePosition})");
						validationErrors.Add(errorString.ToString());
					});
				}
				catch (Exception ex)
				{
					// A parse failure is reported as a single error that includes the full JSON
					// text.
					validationErrors.Add($"Fehler beim Parsen des JSON-String '{json}'.");
					WBProtocol.Log(ProtocolLevel.Error, () => $"Fehler beim Parsen des JSON-String '{json}'.", ex);
				}
			}

			errors.AddRange(validationErrors);
			return !validationErrors.Any();
		}
	}
}
