/*
 * Lists the time intervals offered in a date picker list, each with a localization key and a
 * second empty argument. Values are implicit, from Manuell at 0 to VorletztesJahr at 18.
 * DatumVergleichsoperatorEnum reuses the same keys for matching members at these values plus 10.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Auflistung der Zeitintervalle für eine Datumsauswahlliste
    /// </summary>
    public enum DateTimeIntervallEnum
    {
        /// <summary>
        /// Value 0 and the default of an unset field.
        /// </summary>
        [LocalizedDescription("DateTimeIntervallManuell", "")]
        Manuell,

        [LocalizedDescription("DateTimeIntervallHeute", "")]
        Heute,

        [LocalizedDescription("DateTimeIntervallGestern", "")]
        Gestern,

        [LocalizedDescription("DateTimeIntervallDieseWoche", "")]
        DieseWoche,

        [LocalizedDescription("DateTimeIntervallLetzteWoche", "")]
        LetzteWoche,

        [LocalizedDescription("DateTimeIntervallVorletzteWoche", "")]
        VorletzteWoche,

        [LocalizedDescription("DateTimeIntervallDieserMonat", "")]
        DieserMonat,

        [LocalizedDescription("DateTimeIntervallLetzterMonat", "")]
        LetzterMonat,

        /// <summary>
        /// Values 8 and 9 are the Taggenau pair, 10 and 11 the Monatsgenau pair below.
        /// </summary>
        [LocalizedDescription("DateTimeIntervallLetzte3MonateTaggenau", "")]
        Letzte3MonateTaggenau,

        [LocalizedDescription("DateTimeIntervallLetzte6MonateTaggenau", "")]
        Letzte6MonateTaggenau,

        [LocalizedDescription("DateTimeIntervallLetzte3MonateMonatsgenau", "")]
        Letzte3MonateMonatsgenau,

        [LocalizedDescription("DateTimeIntervallLetzte6MonateMonatsgenau", "")]
        Letzte6MonateMonatsgenau,

        [LocalizedDescription("DateTimeIntervallDiesesQuartal", "")]
        DiesesQuartal,

        [LocalizedDescription("DateTimeIntervallLetztesQuartal", "")]
        LetztesQuartal,

        [LocalizedDescription("DateTimeIntervallDiesesHalbjahr", "")]
        DiesesHalbjahr,

        [LocalizedDescription("DateTimeIntervallLetztesHalbjahr", "")]
        LetztesHalbjahr,

        [LocalizedDescription("DateTimeIntervallDiesesJahr", "")]
        DiesesJahr,

        [LocalizedDescription("DateTimeIntervallLetztesJahr", "")]
        LetztesJahr,

        /// <summary>
        /// Value 18; it matches VorletztesJahr = 28 in DatumVergleichsoperatorEnum.
        /// </summary>
        [LocalizedDescription("DateTimeIntervallVorletztesJahr", "")]
        VorletztesJahr
    }
}
