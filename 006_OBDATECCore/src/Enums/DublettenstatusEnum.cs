/*
 * States with implicit values 0 to 3; KeinVerdacht is the default.
 */
namespace OBDATEC.Core.Enums
{
    public enum DublettenstatusEnum
    {
        KeinVerdacht,
        Verdacht,
        Bestaetigt,
        Gestrichen,
    }
}
