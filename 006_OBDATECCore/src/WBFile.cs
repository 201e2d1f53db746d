/*
 * Wraps System.IO.File calls so that failures are written to WBProtocol at error level and then
 * either rethrown or, if the caller passes ignoreExceptions, swallowed. Text operations fall back
 * to code page 1252 when no encoding is given, and WriteAllText first tries the encoding named in
 * the content's XML declaration. When an error is ignored, read operations return an empty array,
 * string or list instead of data. AppendText, Create, Exists, OpenRead, OpenText and the Get*Time
 * methods pass straight through without logging, so their exceptions reach the caller unchanged.
 * The class holds no state beyond the shared default encoding.
 */
using System.IO;

namespace OBDATEC.Core
{
	/// <summary>Statische Funktionen für Dateien.</summary>
	public static class WBFile
	{
		#region Variablen

		/// <summary>
		/// Shared default for every text method here whose encoding argument is null. WriteAllText
		/// consults it only after the XML declaration lookup yields nothing. As a static readonly
		/// field it is created once, when the class is first used.
		/// </summary>
		private static readonly System.Text.Encoding m_Encoding = System.Text.Encoding.GetEncoding(1252);

		#endregion

		#region Methoden (öffentlich)

		/// <summary>Fügt der Datei die Zeilen an.</summary>
		/// <remarks>Ersatz für System.IO.File.AppendAllLines().</remarks>
		public static void AppendAllLines(string path, System.Collections.Generic.IEnumerable<string> contents, System.Text.Encoding encoding = null, bool ignoreExceptions = false)
		{
			// The guarded methods below share this pattern. The message goes to WBProtocol.Log as
			// a lambda, so building the string is left to the logger. The bare throw rethrows the
			// original exception with its stack trace intact.
			try
			{
				System.IO.File.AppendAllLines(path, contents, encoding ?? m_Encoding);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Schreiben von " + path, ex, false, "AppendAllLines");

				// With ignoreExceptions true, the append may have been done in part or not at all,
				// and the caller gets no sign of it besides the log entry.
				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>Fügt dem String in der Datei hinzu.</summary>
		/// <remarks>Ersatz für System.IO.File.AppendAllText().</remarks>
		public static void AppendAllText(string path, string content, System.Text.Encoding encoding = null, bool ignoreExceptions = false)
		{
			try
			{
				System.IO.File.AppendAllText(path, content, encoding ?? m_Encoding);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Schreiben von " + path, ex, false, "AppendAllText");

				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>System.IO.File.AppendText.</summary>
		public static System.IO.StreamWriter AppendText(string path)
		{
			// There is no try/catch here, so errors from opening the file reach the caller without
			// a log entry. The caller owns the returned writer and must dispose it.
			return System.IO.File.AppendText(path);
		}

		/// <summary>Kopiert eine Datei an einen anderen Platz.</summary>
		/// <remarks>Ersatz für System.IO.File.Copy().</remarks>
		public static void Copy(string sourceFileName, string destFileName, bool overwrite = false, bool ignoreExceptions = false)
		{
			try
			{
				// With overwrite false, an existing destination file makes the copy fail; that
				// failure is logged and rethrown unless ignored.
				System.IO.File.Copy(sourceFileName, destFileName, overwrite);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Kopieren von " + sourceFileName + " nach " + destFileName, ex, false, "Copy");

				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>System.IO.File.Create.</summary>
		public static FileStream Create(string path)
		{
			return System.IO.File.Create(path);
		}

		/// <summary>Löscht eine Datei.</summary>
		/// <remarks>Ersatz für System.IO.File.Delete().</remarks>
		public static void Delete(string path, bool ignoreExceptions = false)
		{
			try
			{
				System.IO.File.Delete(path);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Löschen von " + path, ex, false, "Delete");

				// File.Delete does not treat a missing file as an error, so only real failures
				// such as an access problem or a bad path land in this branch.
				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>System.IO.File.Exists.</summary>
		public static bool Exists(string path)
		{
			// Not wrapped, because File.Exists reports false for null, invalid or inaccessible
			// paths instead of throwing.
			return System.IO.File.Exists(path);
		}

		/// <summary>System.IO.File.GetLastAccessTime.</summary>
		public static System.DateTime GetLastAccessTime(string path)
		{
			return System.IO.File.GetLastAccessTime(path);
		}

		/// <summary>System.IO.File.GetLastWriteTime.</summary>
		public static System.DateTime GetLastWriteTime(string path)
		{
			return System.IO.File.GetLastWriteTime(path);
		}

		/// <summary>Verschiebt eine Datei.</summary>
		/// <remarks>Ersatz für System.IO.File.Move().</remarks>
		public static void Move(string sourceFileName, string destFileName, bool ignoreExceptions = false)
		{
			try
			{
				// This File.Move overload has no overwrite option, so an existing destination file
				// makes the move fail.
				System.IO.File.Move(sourceFileName, destFileName);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Verschieben von " + sourceFileName + " nach " + destFileName, ex, false, "Move");

				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>System.IO.File.OpenRead.</summary>
		public static Stream OpenRead(string path)
		{
			return System.IO.File.OpenRead(path);
		}

		/// <summary>System.IO.File.OpenText.</summary>
		public static StreamReader OpenText(string path)
		{
			return System.IO.File.OpenText(path);
		}

		/// <summary>Lies Bytes aus der Datei.</summary>
		/// <remarks>Ersatz für System.IO.File.ReadAllBytes().</remarks>
		public static byte[] ReadAllBytes(string path, bool ignoreExceptions = false)
		{
			try
			{
				return System.IO.File.ReadAllBytes(path);
			}
			catch (System.Exception ex)
			{
				// The empty array is returned only when ignoreExceptions is true, so callers
				// cannot tell an unreadable file from an empty one.
				var result = System.Array.Empty<byte>();
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Lesen der Datei '" + path + "'.", ex, false, "ReadAllBytes");

				if (!ignoreExceptions)
					throw;

				return result;
			}
		}

		/// <summary>Lies Zeilen aus der Datei.</summary>
		/// <remarks>Ersatz für System.IO.File.ReadAllLines().</remarks>
		public static string[] ReadAllLines(string path, System.Text.Encoding encoding = null, bool ignoreExceptions = false)
		{
			try
			{
				return System.IO.File.ReadAllLines(path, encoding ?? m_Encoding);
			}
			catch (System.Exception ex)
			{
				// Same fallback as ReadAllBytes: an empty array, returned only when the error is
				// ignored.
				var result = new string[0];
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Lesen von " + path, ex, false, "ReadAllLines");

				if (!ignoreExceptions)
					throw;

				return result;
			}
		}

		/// <summary>Lies Text aus der Datei.</summary>
		/// <remarks>Ersatz für System.IO.File.ReadAllText().</remarks>
		public static string ReadAllText(string path, System.Text.Encoding encoding = null, bool ignoreExceptions = false)
		{
			try
			{
				return System.IO.File.ReadAllText(path, encoding ?? m_Encoding);
			}
			catch (System.Exception ex)
			{
				// An empty string rather than null, so callers can use the result directly, though
				// a failed read then looks like an empty file.
				var result = string.Empty;
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Lesen von " + path, ex, false, "ReadAllText");

				if (!ignoreExceptions)
					throw;

				return result;
			}
		}

		/// <summary>Lies Zeilen aus der Datei.</summary>
		/// <remarks>Ersatz für System.IO.File.ReadLines().</remarks>
		public static System.Collections.Generic.IEnumerable<string> ReadLines(string path, System.Text.Encoding encoding = null, bool ignoreExceptions = false)
		{
			try
			{
				// File.ReadLines reads lazily. This try covers only the call itself, and errors
				// raised while the caller enumerates the lines bypass both the log and
				// ignoreExceptions.
				return System.IO.File.ReadLines(path, encoding ?? m_Encoding);
			}
			catch (System.Exception ex)
			{
				// This fallback is an empty list, so callers can enumerate it without a null
				// check.
				var result = new System.Collections.Generic.List<string>();
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Lesen von " + path, ex, false, "ReadLines");

				if (!ignoreExceptions)
					throw;

				return result;
			}
		}

		/// <summary>System.IO.File.SetAttributes.</summary>
		public static void SetAttributes(string path, FileAttributes fileAttributes, bool ignoreExceptions = false)
		{
			try
			{
				// fileAttributes replaces the whole attribute set instead of adding flags. For
				// example, passing ReadOnly for a Hidden file clears Hidden.
				System.IO.File.SetAttributes(path, fileAttributes);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => $"Fehler beim Setzen der Attribute {fileAttributes} von {path}", ex, false, "SetAttributes");

				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>System.IO.File.SetCreationTime.</summary>
		public static void SetCreationTime(string path, System.DateTime fileDateTime, bool ignoreExceptions = false)
		{
			try
			{
				// File.SetCreationTime takes fileDateTime as local time; the UTC variants are not
				// used in this class.
				System.IO.File.SetCreationTime(path, fileDateTime);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => $"Fehler beim Setzen der Zeit von {path} auf {fileDateTime}", ex, false, "SetCreationTime");

				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>System.IO.File.SetLastAccessTime.</summary>
		public static void SetLastAccessTime(string path, System.DateTime fileDateTime, bool ignoreExceptions = false)
		{
			try
			{
				System.IO.File.SetLastAccessTime(path, fileDateTime);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => $"Fehler beim Setzen der Zeit von {path} auf {fileDateTime}", ex, false, "SetLastAccessTime");

				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>System.IO.File.SetLastWriteTime.</summary>
		public static void SetLastWriteTime(string path, System.DateTime fileDateTime, bool ignoreExceptions = false)
		{
			try
			{
				System.IO.File.SetLastWriteTime(path, fileDateTime);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => $"Fehler beim Setzen der Zeit von {path} auf {fileDateTime}", ex, false, "SetLastWriteTime");

				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>Schreibt die Bytes in die Datei.</summary>
		/// <remarks>Ersatz für System.IO.File.WriteAllBytes().</remarks>
		public static void WriteAllBytes(string path, byte[] bytes, bool ignoreExceptions = false)
		{
			try
			{
				// WriteAllBytes creates the file or overwrites it completely, so nothing of the
				// old content remains after a successful call.
				System.IO.File.WriteAllBytes(path, bytes);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Schreiben der Datei '" + path + "'.", ex, false, "WriteAllBytes");

				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>Schreibt die Zeilen in die Datei.</summary>
		/// <remarks>Ersatz für System.IO.File.WriteAllLines().</remarks>
		public static void WriteAllLines(string path, System.Collections.Generic.IEnumerable<string> contents, System.Text.Encoding encoding = null, bool ignoreExceptions = false)
		{
			try
			{
				System.IO.File.WriteAllLines(path, contents, encoding ?? m_Encoding);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Schreiben von " + path, ex, false, "WriteAllLines");

				if (!ignoreExceptions)
					throw;
			}
		}

		/// <summary>Schreibt den Text in die Datei.</summary>
		/// <remarks>Ersatz für System.IO.File.WriteAllText().</remarks>
		public static void WriteAllText(string path, string content, System.Text.Encoding encoding = null, bool ignoreExceptions = false)
		{
			try
			{
				// The encoding is picked in order: the explicit argument, else the one named in
				// the content's XML declaration, else code page 1252. For example, content
				// starting with <?xml version="1.0" encoding="utf-8"?> is written as UTF-8, while
				// plain text fails to parse as XML and gets 1252.
				System.IO.File.WriteAllText(path, content, encoding ?? GetEncodingFromContent(content) ?? m_Encoding);
			}
			catch (System.Exception ex)
			{
				OBDATEC.Core.WBProtocol.Log(OBDATEC.Core.Enums.ProtocolLevel.Error, () => "Fehler beim Schreiben von " + path, ex, false, "WriteAllText");

				if (!ignoreExceptions)
					throw;
			}
		}

		#endregion

		#region Methoden (private, statisch)

		/// <summary>Versucht, aus dem Inhalt ein Encoding zu finden, das im Header der XML definiert ist.</summary>
		private static System.Text.Encoding GetEncodingFromContent(string content)
		{
			// Null means no usable encoding was found, which lets the caller's ?? chain fall
			// through to the default.
			System.Text.Encoding encoding = null;

			try
			{
				var xmlDocument = new System.Xml.XmlDocument();
				// The whole content is parsed, so the cost grows with its length. Any non-XML or
				// malformed input throws here and ends in the empty catch.
				xmlDocument.LoadXml(content);

				// A declaration counts only if it is the very first node, so a document without
				// one keeps null. An encoding name that GetEncoding does not know also throws and
				// is swallowed.
				if ((xmlDocument.FirstChild) is System.Xml.XmlDeclaration xmlDeclaration)
					encoding = System.Text.Encoding.GetEncoding(xmlDeclaration.Encoding);
			}
			catch { }

			// A parse or lookup failure and a document without a declaration both reach this point
			// with null.
			return encoding;
		}

		#endregion
	}
}
