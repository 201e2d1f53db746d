using System.Text;

namespace OBDATEC.Core.Extensions
{
    /// <summary>
    /// Erweiterung <see cref="StringBuilder"/>
    /// </summary>
    public static class StringBuilderExtensions
    {
        /// <summary>
        /// Hängt den Wert an; steht schon Text im StringBuilder, kommt das Trennzeichen davor. Ein
        /// leerer Wert (null oder "") wird nur angehängt, wenn <paramref name="appendEmptyText"/>
        /// gesetzt ist.
        /// </summary>
        public static StringBuilder AppendWithSeperator(this StringBuilder sb, object value, string trennzeichen = @",", bool appendEmptyText = true)
        {
            var text = value?.ToString() ?? string.Empty;

            if (appendEmptyText || text.Length > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append(trennzeichen);
                }

                sb.Append(text);
            }

            return sb;
        }
    }
}
