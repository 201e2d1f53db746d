/*
 * Conversion outcome with Unbekannt at -1, so the default 0 is Ok.
 */
namespace OBDATEC.Core.Enums
{
    public enum ConversionResultEnum
    {
        Unbekannt = -1,

        Ok = 0,

        Warnung = 1,

        Fehler = 2
    }
}
