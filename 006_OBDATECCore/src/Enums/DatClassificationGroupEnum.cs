/*
 * Classification groups with explicit values; Keine is 0, Motor through Getriebe 1 to 11.
 */
namespace OBDATEC.Core.Enums
{
    public enum DatClassificationGroupEnum
    {
        Keine = 0,
        Motor = 1,
        Karosserie = 2,
        Radstand = 3,
        Antriebsart = 4,
        Fahrerhaus = 5,
        Tonnage = 6,
        Bauart = 7,
        Federungsart = 8,
        AnzahlAchsen = 9,
        Ausstattung = 10,
        Getriebe = 11
    }
}
