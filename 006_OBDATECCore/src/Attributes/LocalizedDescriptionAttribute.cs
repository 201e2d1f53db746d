/*
 * Extends DescriptionAttribute so the text passed to the constructor is treated as a resource name
 * and replaced by its translation from LocalizedDescriptionResources when Description is read.
 */
using System;
using System.ComponentModel;
using OBDATEC.Core.Resources;

namespace OBDATEC.Core.Attributes
{
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public string Key { get; }
        private bool m_Ersetzt;

        public LocalizedDescriptionAttribute(string beschreibung, string key = "") : base(beschreibung)
        {
            m_Ersetzt = false;
            Key = key;
        }

        public override string Description {
            get
            {
                // Until a lookup succeeds, every read retries it; the first hit is written into
                // DescriptionValue and kept for later reads, while a miss leaves the raw resource
                // name as the result.
                if (!m_Ersetzt) {
                    var tmpLocalizedValue = GetTextByName(base.Description, out var fehler);

                    if (!string.IsNullOrEmpty(tmpLocalizedValue) && !fehler) {
                        DescriptionValue = tmpLocalizedValue;
                        m_Ersetzt = true;
                    }
                }

                return base.Description;
            }
        }

        /// <summary>
        /// Reports fehler for an empty name or a failing resource lookup; an unknown name yields an
        /// empty string without fehler, which Description also treats as no translation.
        /// </summary>
        protected static string GetTextByName(string resourceName, out bool fehler) {
            fehler = false;
            if(string.IsNullOrEmpty(resourceName)) {
                fehler = true;
                return string.Empty;
            }
            try {
                return LocalizedDescriptionResources.ResourceManager.GetString(resourceName) ?? string.Empty;
            } catch (Exception) {
                fehler = true;
                return string.Empty;
            }                
        }
    }
}
