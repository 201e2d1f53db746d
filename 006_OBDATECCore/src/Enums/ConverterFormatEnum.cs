/*
 * Converter formats; Unbekannt is 0, so Csv, Text and Isam are 1 to 3.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum ConverterFormatEnum
    {
        Unbekannt = 0,

        Csv,

        Text,

        Isam
    }
}
