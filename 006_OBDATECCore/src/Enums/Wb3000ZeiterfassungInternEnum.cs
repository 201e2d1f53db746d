/*
 * Internal time-tracking events whose second LocalizedDescription argument is a two-digit code.
 * For the four absence members, the code is not the enum value: Krank is 3 with code 13, and
 * Urlaub, Feiertag and UnbezahltAbwesend keep the same offset of ten (4→14, 5→15, 6→16). Those
 * four are also NonUIProperty.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum Wb3000ZeiterfassungInternEnum
    {
        [LocalizedDescription("Wb3000ZeiterfassungInternArbeitsbeginn", "00")]
        Arbeitsbeginn         = 0,  // 00
        [LocalizedDescription("Wb3000ZeiterfassungInternPause", "01")]
        Pause                 = 1,  // 01
        [LocalizedDescription("Wb3000ZeiterfassungInternEndeLaufendeArbeit", "02")]
        EndeLaufendeArbeit    = 2,  // 02
        /// <summary>
        /// Feierabend is 9 with code 09, so the absence values 3 to 6 below fall between
        /// EndeLaufendeArbeit and Feierabend.
        /// </summary>
        [LocalizedDescription("Wb3000ZeiterfassungInternFeierabend", "09")]
        Feierabend            = 9,  // 09
        [LocalizedDescription("Wb3000ZeiterfassungInternKrank", "13")]
        [NonUIProperty]
        Krank                 = 3,  // 13
        [LocalizedDescription("Wb3000ZeiterfassungInternUrlaub", "14")]
        [NonUIProperty]
        Urlaub                = 4,  // 14
        [LocalizedDescription("Wb3000ZeiterfassungInternFeiertag", "15")]
        [NonUIProperty]
        Feiertag              = 5,  // 15
        [LocalizedDescription("Wb3000ZeiterfassungInternUnbezahltAbwesend", "16")]
        [NonUIProperty]
        UnbezahltAbwesend     = 6,  // 16
    }
}
