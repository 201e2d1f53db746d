/*
 * Lists Germany's federal level plus the sixteen states, each with a key built from "BundeslandDe"
 * and the member name. Values are implicit: Bund is 0 and the states run alphabetically from
 * BadenWuerttemberg at 1 to Thueringen at 16.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum BundeslandDeEnum
    {
        /// <summary>
        /// Bund is 0, so an unset field reads as the federal level.
        /// </summary>
        [LocalizedDescription("BundeslandDeBund")]
        Bund,

        [LocalizedDescription("BundeslandDeBadenWuerttemberg")]
        BadenWuerttemberg,

        [LocalizedDescription("BundeslandDeBayern")]
        Bayern,

        [LocalizedDescription("BundeslandDeBerlin")]
        Berlin,

        [LocalizedDescription("BundeslandDeBrandenburg")]
        Brandenburg,

        [LocalizedDescription("BundeslandDeBremen")]
        Bremen,

        [LocalizedDescription("BundeslandDeHamburg")]
        Hamburg,

        [LocalizedDescription("BundeslandDeHessen")]
        Hessen,

        [LocalizedDescription("BundeslandDeMecklenburgVorpommern")]
        MecklenburgVorpommern,

        [LocalizedDescription("BundeslandDeNiedersachsen")]
        Niedersachsen,

        [LocalizedDescription("BundeslandDeNordrheinWestfalen")]
        NordrheinWestfalen,

        [LocalizedDescription("BundeslandDeRheinlandPfalz")]
        RheinlandPfalz,

        [LocalizedDescription("BundeslandDeSaarland")]
        Saarland,

        [LocalizedDescription("BundeslandDeSachsen")]
        Sachsen,

        [LocalizedDescription("BundeslandDeSachsenAnhalt")]
        SachsenAnhalt,

        [LocalizedDescription("BundeslandDeSchleswigHolstein")]
        SchleswigHolstein,

        /// <summary>
        /// Last member, value 16; a state inserted earlier would shift every value after it.
        /// </summary>
        [LocalizedDescription("BundeslandDeThueringen")]
        Thueringen,
    }
}
