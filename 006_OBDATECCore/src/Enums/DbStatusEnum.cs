/*
 * Record status codes: 0 is active, and 8 and 9 are deleted states that share one localized text
 * key.
 */
using OBDATEC.Core.Attributes;
namespace OBDATEC.Core.Enums
{
    public enum DbStatusEnum
    {
        [LocalizedDescription("DbStatusAktiv", "")]
        Aktiv = 0,
        [NonUIProperty]
        [LocalizedDescription("DbStatusGeloescht", "")]
        GeloeschtGeerbt = 8,
        [LocalizedDescription("DbStatusGeloescht", "")]
        Geloescht = 9
    }
}
