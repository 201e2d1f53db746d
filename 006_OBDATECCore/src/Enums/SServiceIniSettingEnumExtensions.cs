using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Klasse für die SServiceIniSettingEnumExtensions-eigenen Extension Methoden
	/// </summary>
	public static class SServiceIniSettingEnumExtensions
	{
		/// <summary>
		/// Gibt den Schlüssel zum Enum zurück
		/// </summary>
		/// <param name="setting">Einstellung in der sp_schnittstellen.ini</param>
		/// <returns>Schlüssel der Einstellung</returns>
		public static string GetSchluessel(this SServiceIniSettingEnum setting)
		{
			// The key written in the ini file is the enum description, so renaming a description
			// changes the key that is read.
			return setting.GetDescription();
		}
	}
}
