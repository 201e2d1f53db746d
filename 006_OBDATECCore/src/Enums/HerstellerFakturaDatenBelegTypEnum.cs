using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Receipt type of the maker's invoicing data; Unbekannt is 0 and the default.
    /// </summary>
    public enum HerstellerFakturaDatenBelegTypEnum
    {
        [NonUIProperty]
        Unbekannt = 0,
        [LocalizedDescription("HerstellerFakturaDatenBelegTypEnumRechnung")]
        Rechnung = 1,
        [LocalizedDescription("HerstellerFakturaDatenBelegTypEnumGutschrift")]
        Gutschrift = 2
    }
}
