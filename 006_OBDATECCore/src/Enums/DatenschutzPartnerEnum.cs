/*
 * Data privacy partner choices with implicit values 0 to 2; Egal is the default.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum DatenschutzPartnerEnum
    {
        [LocalizedDescription("DatenschutzPartnerEgal")]
        Egal,

        [LocalizedDescription("DatenschutzPartnerHersteller")]
        Hersteller,

        [LocalizedDescription("DatenschutzPartnerAutohaus")]
        Autohaus
    }
}
