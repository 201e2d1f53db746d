/*
 * Sort options valued 0 to 5, from Auftragsnummer to Annahmedatum, each key being the enum name
 * without Enum plus the member name. Because Auftragsnummer is 0, it is
 * default(ZeiterfassungAuftragSortierungEnum).
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum ZeiterfassungAuftragSortierungEnum
    {
        [LocalizedDescription("ZeiterfassungAuftragSortierungAuftragsnummer")]
        Auftragsnummer            = 0,
        [LocalizedDescription("ZeiterfassungAuftragSortierungKundeNummer")]
        KundeNummer               = 1,
        [LocalizedDescription("ZeiterfassungAuftragSortierungKundeName")]
        KundeName                 = 2,
        [LocalizedDescription("ZeiterfassungAuftragSortierungPolKz")]
        PolKz                     = 3,
        [LocalizedDescription("ZeiterfassungAuftragSortierungFahrzeugtyp")]
        Fahrzeugtyp               = 4,
        [LocalizedDescription("ZeiterfassungAuftragSortierungAnnahmedatum")]
        Annahmedatum              = 5,
    }
}
