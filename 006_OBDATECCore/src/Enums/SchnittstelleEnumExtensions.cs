using System;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
 /// <summary>
 /// Klasse für die SchnittstelleEnum-eigenen Extension Methoden
 /// </summary>
	public static class SchnittstelleEnumExtensions
	{
		/// <summary>
		/// Gibt das Arbeitsverzeichnis anhand der übergebenen Werte zurück
		/// </summary>
		/// <param name="schnittstelle">Verwendete Schnittstelle im WinBetrieb</param>
		/// <param name="rootverzeichnis">Root-Verzeichnis des WinBetriebs-Arbeitsverzeichnisses</param>
		/// <returns>Verzeichnis des Arbeitsverzeichnisses</returns>
		public static string GetArbeitsverzeichnis(this SchnittstelleEnum schnittstelle, string rootverzeichnis = "")
		{
			string verzeichnis = string.Empty;

			// The first ArbeitsverzeichnisEnum value whose SchnittstelleAttribute names this
			// interface decides. Without one, an empty string is returned.
			foreach (ArbeitsverzeichnisEnum arbeitsverzeichnis in Enum.GetValues(typeof(ArbeitsverzeichnisEnum)))
			{
				SchnittstelleAttribute schnittstelleAttribut = arbeitsverzeichnis.GetAttribute<SchnittstelleAttribute>();
				if (schnittstelleAttribut != null)
				{
					if (schnittstelleAttribut.Schnittstelle == schnittstelle)
					{
						// The root directory is passed on as given; an empty default is left to
						// GetVerzeichnis.
						verzeichnis = arbeitsverzeichnis.GetVerzeichnis(rootverzeichnis);
						break;
					}
				}
			}
			return verzeichnis;
		}


		/// <summary>
		/// Gibt den Schnittstellen-Typ in Form der Extension zurück
		/// </summary>
		/// <param name="schnittstelle">Verwendete Schnittstelle im WinBetrieb</param>
		/// <returns>Schnittstellen-Typ mit Extension</returns>
		public static string GetExe(this SchnittstelleEnum schnittstelle)
		{
			var exe = string.Empty;
			// An interface without ExeFileAttribute yields an empty string rather than null.
			var exeFileAttribute = schnittstelle.GetAttribute<ExeFileAttribute>();
			if (exeFileAttribute != null)
			{
				exe = exeFileAttribute.ExeFile;
			}
			return exe;
		}
	}
}
