/*
 * Adds a second resource-backed text, Definition, which unlike Description is looked up on every
 * read and falls back to the raw definition string when no translation is found.
 */
namespace OBDATEC.Core.Attributes
{
    public class LocalizedDescriptionDefinitionAttribute : LocalizedDescriptionAttribute
    {
        private readonly string m_Definition;

        public string Definition {
            get
            {
                var strValue = GetTextByName(m_Definition, out var fehler);
                return string.IsNullOrEmpty(strValue) || fehler ? m_Definition : strValue;
            }
        }

        public LocalizedDescriptionDefinitionAttribute(string beschreibung, string definition, string key = "") : base(beschreibung, key) { m_Definition = definition; }
    }
}
