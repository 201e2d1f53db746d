/*
 * Holds a step's application key, circle and step versions, RTF text and folder path; LoadFromXml
 * fills all but the folder path and keeps the loaded settings object for subclasses.
 */
using CirclePatcherBase.Settings;
using System;

namespace CirclePatcherBase.Base {
	public class StepBase {
		public string ApplicationKey { get; set; }
		public Version CircleVersion { get; set; }
		public Version StepVersion { get; set; }
		public string TextRtf { get; set; }
		public string PathStepFolder { get; set; }

		protected XmlStringSettings XmlSettings { get; set; }

		public void LoadFromXml (string xmlFullPath) {
			XmlSettings = new XmlStringSettings();
			XmlSettings.Load(xmlFullPath);
			ApplicationKey = XmlSettings.GetItem("ApplicationKey", Guid.NewGuid().ToString()).Value;
			// The Version constructor throws if the stored text is not a valid version string,
			// such as an empty value.
			CircleVersion = new Version(XmlSettings.GetItem("CircleVersion", "1.0.0").Value);
			StepVersion = new Version(XmlSettings.GetItem("StepVersion", "1.0.0").Value);
			TextRtf = XmlSettings.GetItem("TextRtf", "").Value;
		}

	}
}
