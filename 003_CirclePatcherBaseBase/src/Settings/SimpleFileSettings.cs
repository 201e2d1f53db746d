using CirclePatcherBase.Tools;

namespace CirclePatcherBase.Settings {
	/// <summary>
	/// Typed values in a settings file of the same XML form as XmlStringSettings.
	/// </summary>
	public class SimpleFileSettings : XmlStringSettings {
		public static SimpleFileSettings GetByConfigFile (string fullName) {
			SimpleFileSettings settings = new SimpleFileSettings();
			settings.Load(fullName);
			return settings;
		}

		public bool GetValueBool (string key, bool defaultValue) {
			return GetItem(key, defaultValue.ToString()).Value.ToBool();
		}

		public void SetValue (string key, bool value) {
			GetItem(key, "").Value = value.ToString();
		}
	}
}
