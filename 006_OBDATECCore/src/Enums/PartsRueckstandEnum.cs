/*
 * Unbekannt is -1, so the default value 0 reads as KeinRueckstand.
 */
namespace OBDATEC.Core.Enums
{
    public enum PartsRueckstandEnum
    {
        Unbekannt = -1,
        KeinRueckstand = 0,
        RueckstandNachlieferung = 1,
        RueckstandKeineNachlieferung = 2
    }
}
