using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CirclePatcherBase.Settings {
	/// <summary>
	/// Key/value settings in a plain XML file, one element per key under the root element:
	/// &lt;Settings&gt;&lt;ApplicationKey&gt;abc&lt;/ApplicationKey&gt;&lt;/Settings&gt;.
	/// </summary>
	public class XmlStringSettings {
		protected XDocument Document { get; set; }
		protected string FullPath { get; set; }

		/// <summary>
		/// A file that doesn't exist loads as empty, so every GetItem gives its default.
		/// </summary>
		public void Load (string fullPath) {
			FullPath = fullPath;
			Document = File.Exists(fullPath) ? XDocument.Load(fullPath) : new XDocument(new XElement("Settings"));
		}

		/// <summary>
		/// A key not in the file is added with the default, so Save writes it.
		/// </summary>
		public XmlStringSettingsItem GetItem (string key, string defaultValue) {
			XElement element = Document.Root.Elements(key).FirstOrDefault();
			if (element == null) {
				element = new XElement(key, defaultValue ?? "");
				Document.Root.Add(element);
			}
			return new XmlStringSettingsItem(element);
		}

		public void Save () {
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FullPath)));
			Document.Save(FullPath);
		}
	}

	public class XmlStringSettingsItem {
		private readonly XElement element;

		public XmlStringSettingsItem (XElement element) {
			this.element = element;
		}

		public string Value {
			get { return element.Value; }
			set { element.Value = value ?? ""; }
		}
	}
}
