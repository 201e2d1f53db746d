/*
 * Combines date comparison operators and preset date intervals in one list. Values 0 to 6 are
 * plain operators, from IstIdentisch to Ausserhalb. Values 10 to 28 reuse the DateTimeIntervall
 * localization keys, each one DateTimeIntervallEnum's value plus 10: Heute is 1 there and 11 here.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum DatumVergleichsoperatorEnum
    {
        /// <summary>
        /// Value 0, so an unset operator reads as IstIdentisch.
        /// </summary>
        [LocalizedDescription("DatumVergleichsoperatorIstIdentisch")]
        IstIdentisch = 0,

        [LocalizedDescription("DatumVergleichsoperatorKleiner")]
        Kleiner = 1,

        [LocalizedDescription("DatumVergleichsoperatorKleinerGleich")]
        KleinerGleich = 2,

        [LocalizedDescription("DatumVergleichsoperatorGroesser")]
        Groesser = 3,

        [LocalizedDescription("DatumVergleichsoperatorGroesserGleich")]
        GroesserGleich = 4,

        /// <summary>
        /// Zwischen and Ausserhalb at 5 and 6 are the operators that take a range.
        /// </summary>
        [LocalizedDescription("DatumVergleichsoperatorZwischen")]
        Zwischen = 5,

        [LocalizedDescription("DatumVergleichsoperatorAusserhalb")]
        Ausserhalb = 6,

        /// <summary>
        /// Value 10, matching DateTimeIntervallEnum.Manuell at 0; unlike there, it is marked
        /// NonUIProperty.
        /// </summary>
        [LocalizedDescription("DateTimeIntervallManuell")]
        [NonUIProperty]
        Manuell = 10,

        /// <summary>
        /// First interval without NonUIProperty, value 11.
        /// </summary>
        [LocalizedDescription("DateTimeIntervallHeute")]
        Heute = 11,

        [LocalizedDescription("DateTimeIntervallGestern")]
        Gestern = 12,

        [LocalizedDescription("DateTimeIntervallDieseWoche")]
        DieseWoche = 13,

        [LocalizedDescription("DateTimeIntervallLetzteWoche")]
        LetzteWoche = 14,

        [LocalizedDescription("DateTimeIntervallVorletzteWoche")]
        VorletzteWoche = 15,

        [LocalizedDescription("DateTimeIntervallDieserMonat")]
        DieserMonat = 16,

        [LocalizedDescription("DateTimeIntervallLetzterMonat")]
        LetzterMonat = 17,

        [LocalizedDescription("DateTimeIntervallLetzte3MonateTaggenau")]
        Letzte3MonateTaggenau = 18,

        [LocalizedDescription("DateTimeIntervallLetzte6MonateTaggenau")]
        Letzte6MonateTaggenau = 19,

        [LocalizedDescription("DateTimeIntervallLetzte3MonateMonatsgenau")]
        Letzte3MonateMonatsgenau = 20,

        [LocalizedDescription("DateTimeIntervallLetzte6MonateMonatsgenau")]
        Letzte6MonateMonatsgenau = 21,

        [LocalizedDescription("DateTimeIntervallDiesesQuartal")]
        DiesesQuartal = 22,

        [LocalizedDescription("DateTimeIntervallLetztesQuartal")]
        LetztesQuartal = 23,

        [LocalizedDescription("DateTimeIntervallDiesesHalbjahr")]
        DiesesHalbjahr = 24,

        [LocalizedDescription("DateTimeIntervallLetztesHalbjahr")]
        LetztesHalbjahr = 25,

        [LocalizedDescription("DateTimeIntervallDiesesJahr")]
        DiesesJahr = 26,

        [LocalizedDescription("DateTimeIntervallLetztesJahr")]
        LetztesJahr = 27,

        /// <summary>
        /// Value 28, which is VorletztesJahr at 18 in DateTimeIntervallEnum plus 10.
        /// </summary>
        [LocalizedDescription("DateTimeIntervallVorletztesJahr")]
        VorletztesJahr = 28
    }
}
