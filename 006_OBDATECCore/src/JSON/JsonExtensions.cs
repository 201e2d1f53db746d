namespace OBDATEC.Core.JSON
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Linq;
	using System.Text;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	using OBDATEC.Core.Enums;
	using OBDATEC.Core.Extensions;

	/// <summary>
	/// Erweiterungsmethoden für JSON-kompatible Klassen.
	/// </summary>
	public static class JsonExtensions
	{
		#region Public Methods and Operators

		/// <summary>
		/// Deserialisiert eine Datei mit einem JSON-serialisierten Objekt.
		/// </summary>
		/// <typeparam name="T">Der Typ der JSON-Klasse.</typeparam>
		/// <param name="file">Die zu deserialisierende Datei.</param>
		/// <param name="fileContent">Der Inhalt der deserialisierten Datei.</param>
		/// <param name="encoding">Die verwendete Codierung. Standardmäßig UTF-8.</param>
		/// <param name="ignoreTitle">Gibt an, ob der Titel ignoriert werden soll, falls der JSON-String
		/// einen mit dem Typen übereinstimmenden Titel hat. Falls der Titel ignoriert werden soll, wird
		/// der erste gefundene Titel als Titel verwendet (irgendwas muss jsa matchen...). Falls der
		/// Titel nicht übereinstimmt, wird null zurück gegeben. Standardmäßig false.</param>
		/// <param name="logError">Gibt an, ob Fehler protokolliert werden sollen. Standardmäßig true.</param>
		/// <param name="useDeserializer">Gibt an, ob zur Deserialisierung der JsonDeserializer verwendet
		/// werden soll. Dabei können auch Werte in das interne Format konvertiert werden. Standardmäßig
		/// false.</param>
		/// <returns>Die Instanz der deserialisierten Klasse oder null, falls keine Datei gefunden
		/// werden konnte oder falls sie nicht gelesen oder deserialisiert werden konnte.</returns>
		public static T FromJsonFile<T>(this FileInfo file, out string fileContent, Encoding encoding = null,
			bool ignoreTitle = false, bool logError = true, bool useDeserializer = false)
			where T : class
		{
			// fileContent stays null when the file is missing, so callers can tell "not read"
			// apart from an empty file.
			fileContent = null;
			if (file == null || !file.Exists)
			{
				return null;
			}
			else
			{
				try
				{
					// The BOM is stripped before parsing; a leading BOM character would make the
					// first-character check in FromJson miss a '['.
					fileContent = ReadJsonFile(file, encoding).RemoveBom();
					return FromJson<T>(fileContent, ignoreTitle, logError, useDeserializer);
				}
				catch (Exception ex)
				{
					// Fehler protokollieren.
					if (logError)
					{
						// The lambda defers building the message until the protocol decides to log
						// it.
						WBProtocol.Log(ProtocolLevel.Error, () => string.Format(
							"Fehler bei der Deserialisierung aus Datei {0}.",
							file.FullName),
							ex, ex.InnerException != null);
					}
					return null;
				}
			}
		}

		/// <summary>
		/// Liest den Inhalt der JSON-Datei mittels der angegebenen Codierung.
		/// </summary>
		/// <param name="file">Die zu lesende Datei.</param>
		/// <param name="encoding">Die Codierung der Datei. Standardmäßig UTF-8.</param>
		/// <returns>Der Inhalt der Datei als JSON-String oder der leere String, falls ein Fehler auftritt.</returns>
		public static string ReadJsonFile(this FileInfo file, Encoding encoding = null)
		{
			// A missing or null file yields the empty string, not null.
			string result = string.Empty;
			if (file != null && file.Exists)
			{
				// Bytes are read raw and converted from the given encoding to UTF-8, so a file in
				// another code page still comes back as a .NET string.
				byte[] fileBytes = WBFile.ReadAllBytes(file.FullName, false);
				if (encoding == null)
					encoding = Encoding.UTF8;
				byte[] utf8Bytes = Encoding.Convert(encoding, Encoding.UTF8, fileBytes);
				result = Encoding.UTF8.GetString(utf8Bytes);
			}
			return result;
		}

		/// <summary>
		/// Deserialisiert einen JSON-String.
		/// </summary>
		/// <typeparam name="T">Der Typ des zu deserialisierenden Objektes bzw. das
		/// zurück gelieferte Objekt.</typeparam>
		/// <param name="json">Der JSON-String.</param>
		/// <param name="ignoreTitle">Gibt an, ob der Titel ignoriert werden soll, falls der JSON-String
		/// einen mit dem Typen übereinstimmenden Titel hat. Falls der Titel ignoriert werden soll, wird
		/// der erste gefundene Titel als Titel verwendet (irgendwas muss jsa matchen...). Falls der
		/// Titel nicht übereinstimmt, wird null zurück gegeben. Standardmäßig false.</param>
		/// <param name="logError">Gibt an, ob Fehler protokolliert werden sollen. Standardmäßig
		/// true.</param>
		/// <param name="useDeserializer">Gibt an, ob zur Deserialisierung der JsonDeserializer
		/// verwendet werden soll. Dabei können auch Werte in das interne Format konvertiert
		/// werden. Standardmäßig false.</param>
		/// <returns>Die deserialisierte Klasse bzw. null.</returns>
		public static T FromJson<T>(this string json, bool ignoreTitle = false, bool logError = true,
			bool useDeserializer = false)
			where T : class
		{
			T result = null;

			try
			{
				// A top-level array has no title wrapper, so it is deserialized directly; only
				// collection types go through JArray.
				if (json.StringStartsWith("[", StringComparison.CurrentCulture, false))
				{
					if (typeof(IEnumerable).IsAssignableFrom(typeof(T)))
					{
						result = JArray.Parse(json).ToObject<T>();
					}
					else
					{
						result = JsonConvert.DeserializeObject<T>(json);
					}
				}
				else
				{
					// Types marked with a JsonObject title are expected as {"Title": {...}}; the
					// object is read from that property, matching what ToJson writes.
					string title = GetJsonObjectTitle(typeof(T));

					// JObject.Parse throws for anything that is not an object, which ends in the
					// catch and a null result.
					JObject jobject = JObject.Parse(json);
					if (string.IsNullOrEmpty(title))
					{
						result = useDeserializer
							? JsonConvert.DeserializeObject<T>(json)
							: jobject.ToObject<T>();
					}
					else
					{
						// With ignoreTitle the first property name is used instead, e.g. {"Other":
						// {...}} still yields the inner object; if the expected title is absent,
						// result stays null.
						var jsonTitle = ignoreTitle ? jobject.First?.Path : title;
						if (!string.IsNullOrEmpty(jsonTitle))
						{
							JToken jtoken = jobject[jsonTitle];
							if (jtoken != null)
							{
								result = useDeserializer
									? JsonConvert.DeserializeObject<T>(jtoken.ToString())
									: jtoken.ToObject<T>();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are swallowed here, so callers see only null; the logged message includes
				// the whole JSON text.
				if (logError)
				{
					WBProtocol.Log(ProtocolLevel.Error, () =>
						string.Format("Sonstiger Fehler bei der Deserialisierung aus JSON.\n{0}",
						json), ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Gibt den JSON-Titel des JSON-Strings zurück.
		/// </summary>
		/// <param name="json">Der JSON-String.</param>
		/// <returns>Der JSON-Titel bzw. der leere String, falls der JSON-String keinen Titel
		/// enthält oder fehlerhaft ist.</returns>
		public static string GetJsonTitle(this string json)
		{
			string result = string.Empty;
			if (!string.IsNullOrEmpty(json))
			{
				// Unlike FromJson this parse is not caught, so invalid JSON or a top-level array
				// throws to the caller.
				JObject jobject = JObject.Parse(json);
				if (jobject.First != null)
				{
					result = jobject.First.Path;
				}
			}
			return result;
		}

		/// <summary>
		/// Serialisiert das angebene Objekt.
		/// </summary>
		/// <typeparam name="T">Der Typ des Objektes.</typeparam>
		/// <param name="objekt">Das zu serialisierende Objekt.</param>
		/// <param name="indented">Gibt an, ob durch Tabulatoren eingerückt formatiert werden soll.
		/// Standardmäßig false.</param>
		/// <param name="ignoreNullValues">Gibt an, ob Null-Werte ignoriert werden sollen. Für ein
		/// minimiertes JSON ist der Standardwert true.</param>
		/// <returns>Der JSON-String des angegebenen Objektes.</returns>
		public static string ToJson<T>(this T objekt, bool indented = false, bool ignoreNullValues = true)
			where T : class
		{
			Formatting formatting = indented ? Formatting.Indented : Formatting.None;
			JsonSerializerSettings serializerSettings = new JsonSerializerSettings
			{
				NullValueHandling = ignoreNullValues ? NullValueHandling.Ignore : NullValueHandling.Include
			};
			string result = string.Empty;
			if (objekt != null)
			{
				try
				{
					// The runtime type decides the title, so a derived instance passed as a base
					// type uses the derived type's attribute.
					string title = GetJsonObjectTitle(objekt.GetType());
					if (string.IsNullOrEmpty(title))
					{
						result = JsonConvert.SerializeObject(objekt, formatting, serializerSettings);
					}
					else
					{
						// The titled branch uses the same settings, so null handling applies to it too.
						JObject root = new JObject(new JProperty(title, JToken.FromObject(objekt, JsonSerializer.CreateDefault(serializerSettings))));
						result = root.ToString(formatting);
					}
				}
				catch(Exception ex)
				{
					// Der String ist vermutlich nicht korrekt, aber wir werfen auch keine Exception
					// Der String muss dann halt geparst werden.
					WBProtocol.Log(ProtocolLevel.Error, () => string.Format("{0}: {1}\nInnerException: {2}: {3}",
						ex.GetType(), ex.Message, ex.InnerException, ex.InnerException?.Message));
				}
			}
			return result;
		}

		/// <summary>
		/// Gibt den geerbten JSON-Titel des angegebenen Typen zurück, falls dieser existiert.
		/// </summary>>
		/// <param name="typ">Der JSON-Typ.</param>
		/// <returns>Der JSON-Title des angegebenen Typs bzw. der leere String, falls keiner gesetzt ist.
		/// </returns>
		private static string GetJsonObjectTitle(Type typ)
		{
			// An attribute declared on a base type counts too (inherit: true).
			string result = string.Empty;
			JsonObjectAttribute attribute = typ?.GetCustomAttributes(
				typeof(JsonObjectAttribute), true).FirstOrDefault() as JsonObjectAttribute;
			if (attribute != null)
			{
				result = attribute.Title;
			}
			return result;
		}

		/// <summary>
		/// Schreibt die JSON-serialisierte Klasse in eine Datei mittels der angegebenen Codierung.
		/// </summary>
		/// <typeparam name="T">Der Typ der JSON-Klasse.</typeparam>
		/// <param name="objekt">Das zu serialisierende Objekt.</param>
		/// <param name="file">Die Datei, um die JSON-Datei zu laden.</param>
		/// <param name="indented">Gibt an, ob durch Tabulatoren eingerückt formatiert werden soll.
		/// Standardmäßig false.</param>
		/// <param name="encoding">Die verwendete Codierung. Standardmäßig UTF-8.</param>
		/// <param name="logError">Gibt an, ob Fehler protokolliert werden sollen. Standardmäßig
		/// true.</param>
		/// <param name="retryVersuche">Anzahl der Versuche, die Datei zu schreiben, falls nicht beim
		/// ersten Mal möglich. Standardmäßig 0.</param>
		/// <returns>Gibt an, ob die Datei erfolgreich geschrieben wurde.</returns>
		public static bool ToJsonFile<T>(this T objekt, FileInfo file, bool indented = false,
			Encoding encoding = null, bool logError = true, int retryVersuche = 0)
			where T : class
		{
			if (file == null)
			{
				return false;
			}
			else
			{
				try
				{
					// ToJson returns an empty string for a null object, so a null object writes an
					// empty file and still reports success.
					string json = ToJson(objekt, indented);
					// ToJson gives an empty string for an object it could not serialise; that writes
					// no file and is logged as a failure below.
					if (objekt != null && json.Length == 0)
						throw new JsonSerializationException(string.Format("{0} konnte nicht serialisiert werden.", objekt.GetType()));
					if (encoding == null)
						encoding = Encoding.UTF8;

					byte[] encodedBytes = encoding.GetBytes(json);

					bool result = false;
					int versuch = 0;
					// The loop runs at least once; each failure waits 150 ms before the next
					// attempt.
					do
					{
						try
						{
							File.WriteAllBytes(file.FullName, encodedBytes);
							result = true;
						}
						catch (Exception)
						{
							System.Threading.Thread.Sleep(150);
							// The exception is rethrown once the attempt count passes
							// retryVersuche; the outer catch then logs it and returns false.
							if (versuch++ >= retryVersuche)
								throw;
						}
					}
					while (!result && versuch <= retryVersuche);

					return result;
				}
				catch (Exception ex)
				{
					// Fehler protokollieren.
					if (logError)
					{
						WBProtocol.Log(ProtocolLevel.Error, () => string.Format(
							"Fehler bei der Serialisierung in Datei {0}.",
							file.FullName),
							ex, true);
					}
					return false;
				}
			}
		}

		/// <summary>
		/// Deserialisiert einen JSON-String. Bei dem Versuch tritt keine einzige Exception auf.
		/// </summary>
		/// <typeparam name="T">Der Typ des zu deserialisierenden Objektes bzw. das zurück gelieferte Objekt.</typeparam>
		/// <param name="json">Der JSON-String.</param>
		/// <param name="result">Das gelieferte Ergebnis, d.h. das de-serialisierte Objekt. Ansonsten null.</param>
		/// <returns>true, falls die De-Serialisierung erfolgreich ist, ansonsten false.</returns>
		public static bool TryFromJson<T>(this string json, out T result)
			where T : class
		{
			try
			{
				// Errors are not logged here; null from FromJson counts as failure just like an
				// exception.
				result = FromJson<T>(json, false, false);
			}
			catch
			{
				// Fehler ist egal
				result = null;
			}
			return result != null;
		}

		/// <summary>
		/// Deserialisiert eine Datei mit einem JSON-serialisierten Objekt.
		/// </summary>
		/// <typeparam name="T">Der Typ der JSON-Klasse.</typeparam>
		/// <param name="file">Die zu deserialisierende Datei.</param>
		/// <param name="result">Das deserialisierte Ergebnis. Ansonsten null.</param>
		/// <param name="encoding">Die verwendete Codierung. Standardmäßig UTF-8.</param>
		/// <param name="ignoreTitle">Gibt an, ob der Titel ignoriert werden soll, falls der JSON-String
		/// einen mit dem Typen übereinstimmenden Titel hat. Falls der Titel ignoriert werden soll, wird
		/// der erste gefundene Titel als Titel verwendet (irgendwas muss jsa matchen...). Falls der
		/// Titel nicht übereinstimmt, wird null zurück gegeben. Standardmäßig false.</param>
		/// <param name="logError">Gibt an, ob Fehler protokolliert werden sollen. Standardmäßig true.</param>
		/// <param name="useDeserializer">Gibt an, ob zur Deserialisierung der JsonDeserializer verwendet
		/// werden soll. Dabei können auch Werte in das interne Format konvertiert werden. Standardmäßig
		/// false.</param>
		/// <returns>true, falls die De-Serialisierung erfolgreich ist, ansonsten false.</returns>
		public static bool TryFromJsonFile<T>(this FileInfo file, out T result, Encoding encoding = null,
			bool ignoreTitle = false, bool logError = true, bool useDeserializer = false)
			where T : class
		{
			string noBomJson;
			// Convenience overload that discards the file content.
			return TryFromJsonFile<T>(file, out result, out noBomJson, encoding, ignoreTitle, logError, useDeserializer);
		}

		/// <summary>
		/// Deserialisiert eine Datei mit einem JSON-serialisierten Objekt.
		/// </summary>
		/// <typeparam name="T">Der Typ der JSON-Klasse.</typeparam>
		/// <param name="file">Die zu deserialisierende Datei.</param>
		/// <param name="result">Das deserialisierte Ergebnis. Ansonsten null.</param>
		/// <param name="fileContent">Der Inhalt der deserialisierten Datei.</param>
		/// <param name="encoding">Die verwendete Codierung. Standardmäßig UTF-8.</param>
		/// <param name="ignoreTitle">Gibt an, ob der Titel ignoriert werden soll, falls der JSON-String
		/// einen mit dem Typen übereinstimmenden Titel hat. Falls der Titel ignoriert werden soll, wird
		/// der erste gefundene Titel als Titel verwendet (irgendwas muss jsa matchen...). Falls der
		/// Titel nicht übereinstimmt, wird null zurück gegeben. Standardmäßig false.</param>
		/// <param name="logError">Gibt an, ob Fehler protokolliert werden sollen. Standardmäßig true.</param>
		/// <param name="useDeserializer">Gibt an, ob zur Deserialisierung der JsonDeserializer verwendet
		/// werden soll. Dabei können auch Werte in das interne Format konvertiert werden. Standardmäßig
		/// false.</param>
		/// <returns>true, falls die De-Serialisierung erfolgreich ist, ansonsten false.</returns>
		public static bool TryFromJsonFile<T>(this FileInfo file, out T result, out string fileContent,
			Encoding encoding = null, bool ignoreTitle = false, bool logError = true, bool useDeserializer = false)
			where T : class
		{
			fileContent = null;
			try
			{
				// FromJsonFile already catches its own errors, so this catch only covers anything
				// thrown outside them.
				result = FromJsonFile<T>(file, out fileContent, encoding, ignoreTitle, logError, useDeserializer);
			}
			catch
			{
				// Fehler ist egal
				result = null;
			}
			return result != null;
		}

		/// <summary>Druckt ein JSON-formattiert.</summary>
		/// <param name="json">Der JSON-String, der unformattiert übergeben wird.</param>
		/// <returns>Esgibt <paramref name="json" /> formattiert wieder.</returns>
		public static string PrettifyJson(this string json)
		{
			// Null input returns null, empty input returns empty; only non-empty text is parsed
			// and reformatted.
			string result = null;
			if (!string.IsNullOrEmpty(json))
			{
				using (StringReader stringReader = new StringReader(json))
				{
					using (StringWriter stringWriter = new StringWriter())
					{
						JsonTextReader jsonReader = new JsonTextReader(stringReader);
						JsonTextWriter jsonWriter = new JsonTextWriter(stringWriter) { Formatting = Formatting.Indented };
						// WriteToken copies the whole token tree from the reader; invalid JSON
						// throws to the caller.
						jsonWriter.WriteToken(jsonReader);
						result = stringWriter.ToString();
					}
				}
			}
			else if (json != null)
			{
				result = string.Empty;
			}

			return result;
		}
		#endregion
	}
}
