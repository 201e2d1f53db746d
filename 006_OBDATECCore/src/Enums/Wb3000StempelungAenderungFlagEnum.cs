/*
 * Change markers for Stempelung records, valued 0 to 7 with Kalkuliert apart at 99. The type has
 * no [Flags] attribute, and its values are not single bits.
 */
namespace OBDATEC.Core.Enums
{
    public enum Wb3000StempelungAenderungFlagEnum
    {
        Wb3000Stempelung      = 0,
        Wb3000Verwaltung      = 1,
        Anstempelung          = 2,
        Abstempelung          = 3,
        Verwaltung            = 4,
        VerwaltungGeloescht   = 5,
        AnstempelungTimeout   = 6,
        AnstempelungOk        = 7,

        Kalkuliert            = 99
    }
}
