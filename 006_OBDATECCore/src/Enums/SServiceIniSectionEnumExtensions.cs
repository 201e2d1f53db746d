using System.Linq;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Klasse für die SServiceIniSectionEnumExtensions-eigenen Extension Methoden
	/// </summary>
	public static class SServiceIniSectionEnumExtensions
	{
		/// <summary>
		/// Gibt die Beschreibung (Schlüssel) zum Abschnitt zurück
		/// </summary>
		/// <param name="section">Abschnitt in der sp_schnittstellen.ini</param>
		/// <returns>Schlüssel des Abschnitts</returns>
		public static string GetSection(this SServiceIniSectionEnum section)
		{
			return section.GetDescription();
		}

		/// <summary>
		/// Gibt die Schnittstelle zu dem Abschnitt zurück.
		/// </summary>
		/// <param name="section"></param>
		/// <returns></returns>
		public static RequestEnum ToSchnittstelle(this SServiceIniSectionEnum section)
		{
			RequestEnum schnittstelle = RequestEnum.Unbekannt;
			// The attribute on the section field names the interface. A section without it returns
			// Unbekannt.
			if (section.HasAttribute<SServiceRequestAttribute>())
			{
				var fieldInfo = typeof(SServiceIniSectionEnum).GetField(section.ToString());
				if (fieldInfo != null)
				{
					// If several attributes are present, only the first is used.
					var att = fieldInfo.GetCustomAttributes(typeof(SServiceRequestAttribute), false).Cast<SServiceRequestAttribute>().FirstOrDefault();
					if (att != null)
					{
						schnittstelle = att.Schnittstelle;
					}
				}
			}
			return schnittstelle;
		}
	}
}
