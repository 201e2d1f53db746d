/*
 * Sales units of measure, each carrying a LocalizedDescription key formed from the enum name
 * without Enum plus the member name. Only Default has an explicit value, 0. Every later member
 * takes the next integer in declaration order, so Stueck is 1, Stunde is 2, Liter is 6 and
 * Kilometer is 25.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum VerkaufseinheitEnum
    {
        [LocalizedDescription("VerkaufseinheitDefault")]        Default = 0,
        [LocalizedDescription("VerkaufseinheitStueck")]         Stueck,
        [LocalizedDescription("VerkaufseinheitStunde")]         Stunde,
        [LocalizedDescription("VerkaufseinheitImperialGallon")] ImperialGallon,
        [LocalizedDescription("VerkaufseinheitImperialQuart")]  ImperialQuart,
        [LocalizedDescription("VerkaufseinheitKilogramm")]      Kilogramm,
        [LocalizedDescription("VerkaufseinheitLiter")]          Liter,
        [LocalizedDescription("VerkaufseinheitPfund")]          Pfund,
        [LocalizedDescription("VerkaufseinheitUsGallon")]       UsGallon,
        [LocalizedDescription("VerkaufseinheitUsQuart")]        UsQuart,
        [LocalizedDescription("VerkaufseinheitBarrel")]         Barrel,
        [LocalizedDescription("VerkaufseinheitTag")]            Tag,
        [LocalizedDescription("VerkaufseinheitTonne")]          Tonne,
        [LocalizedDescription("VerkaufseinheitFuss")]           Fuss,
        [LocalizedDescription("VerkaufseinheitInch")]           Inch,
        [LocalizedDescription("VerkaufseinheitUnze")]           Unze,
        [LocalizedDescription("VerkaufseinheitBlock")]          Block,
        [LocalizedDescription("VerkaufseinheitMeter")]          Meter,
        [LocalizedDescription("VerkaufseinheitPaar")]           Paar,
        [LocalizedDescription("VerkaufseinheitSatz")]           Satz,
        [LocalizedDescription("VerkaufseinheitEinheiten")]      Einheiten,
        [LocalizedDescription("VerkaufseinheitZentimeter")]     Zentimeter,
        [LocalizedDescription("VerkaufseinheitMilliliter")]     Milliliter,
        [LocalizedDescription("VerkaufseinheitGramm")]          Gramm,
        [LocalizedDescription("VerkaufseinheitMillimeter")]     Millimeter,
        /// <summary>
        /// New units belong after this line. Inserting one earlier would renumber every member
        /// after it and change the integer that any caller holds or compares.
        /// </summary>
        [LocalizedDescription("VerkaufseinheitKilometer")]      Kilometer,
    }
}
