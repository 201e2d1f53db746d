using System;

using OBDATEC.Core.Attributes;
using OBDATEC.Core.Objekte;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// ConverterFormatEnum Extensions
    /// </summary>
    public static class ConverterFormatEnumExtensions
    {
        /// <summary>
        /// Liefert den QuelleDatentypAttribute Typ für Streamreader Converter
        /// </summary>
        /// <param name="converterFormat">ConverterFormatEnum</param>
        /// <returns>QuelleDatentypAttribute für Streamreader Converter</returns>
        /// <exception cref="ArgumentOutOfRangeException">Unbekanntes Enum-Literal für angeforderten Typ (Enum ist wahrscheinlich nicht aktualisiert)</exception>
        public static Type GetQuelleDatentypAttributeType(this ConverterFormatEnum converterFormat)
        {
            // Each source format has its own attribute type, which the reader converter uses.
            Type type;
            switch (converterFormat)
            {
                case ConverterFormatEnum.Csv:
                    type = typeof(CsvDatentypAttribute);
                    break;
                case ConverterFormatEnum.Text:
                    type = typeof(TextDatentypAttribute);
                    break;
                case ConverterFormatEnum.Isam:
                    type = typeof(IsamDatentypAttribute);
                    break;
                default:
                    // Formats without a case throw, so a new format needs entries here and in
                    // GetQuellePropertyInfoType.
                    throw new ArgumentOutOfRangeException("converterFormat", converterFormat, null);
            }
            return type;
        }

        /// <summary>
        /// Liefert PropertyInfo Typ für Streamreader Converter
        /// </summary>
        /// <param name="converterFormat">ConverterFormatEnum</param>
        /// <returns>PropertyInfo Typ für Streamreader Converter</returns>
        /// <exception cref="ArgumentOutOfRangeException">Unbekanntes Enum-Literal für angeforderten Typ.</exception>
        public static Type GetQuellePropertyInfoType(this ConverterFormatEnum converterFormat)
        {
            // The types returned here must stay in step with GetQuelleDatentypAttributeType for
            // the same format.
            Type type;
            switch (converterFormat)
            {
                case ConverterFormatEnum.Csv:
                    type = typeof(CsvPropertyInfo);
                    break;
                case ConverterFormatEnum.Text:
                    type = typeof(TextPropertyInfo);
                    break;
                case ConverterFormatEnum.Isam:
                    type = typeof(IsamPropertyInfo);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("converterFormat", converterFormat, null);
            }
            return type;
        }
    }
}
