/*
 * Search fields, each with a localized key formed from the enum name plus the member name. Alle is
 * -1 and NichtDefiniert is 0, so default(Wb3000SuchfeldEnum) is NichtDefiniert, which is marked
 * NonUIProperty and has no key. The concrete fields run from Kundennummer (1) to Sortiernummer (9)
 * without gaps.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum Wb3000SuchfeldEnum
    {
        [LocalizedDescription("Wb3000SuchfeldEnumAlle")]
        Alle                    = -1,
        [NonUIProperty]
        NichtDefiniert          = 0,
        [LocalizedDescription("Wb3000SuchfeldEnumKundennummer")]
        Kundennummer            = 1,
        [LocalizedDescription("Wb3000SuchfeldEnumKurzname")]
        Kurzname                = 2,
        [LocalizedDescription("Wb3000SuchfeldEnumPolKennzeichen")]
        PolKennzeichen          = 3,
        [LocalizedDescription("Wb3000SuchfeldEnumFahrgestellnummer")]
        Fahrgestellnummer       = 4,
        [LocalizedDescription("Wb3000SuchfeldEnumInterneArbeitswertNummer")]
        InterneArbeitswertNummer= 5,
        [LocalizedDescription("Wb3000SuchfeldEnumExterneArbeitswertNummer")]
        ExterneArbeitswertNummer= 6,
        [LocalizedDescription("Wb3000SuchfeldEnumKurzbezeichnung")]
        Kurzbezeichnung         = 7,
        [LocalizedDescription("Wb3000SuchfeldEnumArtikelnummer")]
        Artikelnummer           = 8,
        [LocalizedDescription("Wb3000SuchfeldEnumSortiernummer")]
        Sortiernummer           = 9
    }
}
