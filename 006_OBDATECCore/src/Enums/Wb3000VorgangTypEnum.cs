/*
 * Process types whose underlying values are the character codes of 'K', 'R' and 'G', so casting
 * the char 'R' to int and then to this enum yields Rechnung. Kostenvoranschlag reuses the
 * description key of VorgangTypEnum.Kostenvoranschlag.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    // ReSharper disable InconsistentNaming
    public enum Wb3000VorgangTypEnum
    {
        [LocalizedDescription("VorgangTypKostenvoranschlag")]
        Kostenvoranschlag        = 'K',
        [LocalizedDescription("VorgangTypRechnung")]
        Rechnung                 = 'R',
        [LocalizedDescription("VorgangTypGutschrift")]
        Gutschrift               = 'G',
    }
}
// ReSharper restore InconsistentNaming
