/*
 * Lists 28 named days plus KeinFeiertag as a plain int enum. The attributes carry the data for
 * each day: a LocalizedDescription key made of "Feiertag" plus the member name, and exactly one of
 * FixerFeiertag or BeweglicherFeiertag. Because the values are implicit, inserting or reordering a
 * member changes the number of every member after it.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Holidays and special days. Values are implicit and follow the calendar year; each date comes
    /// from FeiertagEnumExtensions.GetDatum. FixerFeiertag marks a date fixed in the year,
    /// BeweglicherFeiertag one that moves with Easter or Advent. KeinFeiertag has no date and
    /// carries neither.
    /// </summary>
    public enum FeiertagEnum
    {
        /// <summary>
        /// Neujahr has the value 0, so default(FeiertagEnum) and any unset field mean Neujahr, not
        /// KeinFeiertag.
        /// </summary>
        [LocalizedDescription("FeiertagNeujahr")]
        [FixerFeiertag]
        Neujahr,

        [LocalizedDescription("FeiertagHeiligeDreiKoenige")]
        [FixerFeiertag]
        HeiligeDreiKoenige,

        /// <summary>
        /// Rosenmontag and Aschermittwoch come before InternationalerFrauentag (8 March), but
        /// depending on Easter they can fall on or after it, so ordering by value does not always
        /// match the dates within one year.
        /// </summary>
        [LocalizedDescription("FeiertagRosenmontag")]
        [BeweglicherFeiertag]
        Rosenmontag,

        [LocalizedDescription("FeiertagAschermittwoch")]
        [BeweglicherFeiertag]
        Aschermittwoch,

        [LocalizedDescription("FeiertagInternationalerFrauentag")]
        [FixerFeiertag]
        InternationalerFrauentag,

        [LocalizedDescription("FeiertagKarfreitag")]
        [BeweglicherFeiertag]
        Karfreitag,

        [LocalizedDescription("FeiertagOstersonntag")]
        [BeweglicherFeiertag]
        Ostersonntag,

        [LocalizedDescription("FeiertagOstermontag")]
        [BeweglicherFeiertag]
        Ostermontag,

        [LocalizedDescription("FeiertagTagDerArbeit")]
        [FixerFeiertag]
        TagDerArbeit,

        [LocalizedDescription("FeiertagChristiHimmelfahrt")]
        [BeweglicherFeiertag]
        ChristiHimmelfahrt,

        [LocalizedDescription("FeiertagPfingstsonntag")]
        [BeweglicherFeiertag]
        Pfingstsonntag,

        [LocalizedDescription("FeiertagPfingstmontag")]
        [BeweglicherFeiertag]
        Pfingstmontag,

        [LocalizedDescription("FeiertagFronleichnam")]
        [BeweglicherFeiertag]
        Fronleichnam,

        [LocalizedDescription("FeiertagFriedensfest")]
        [FixerFeiertag]
        Friedensfest,

        [LocalizedDescription("FeiertagMariaeHimmelfahrt")]
        [FixerFeiertag]
        MariaeHimmelfahrt,

        [LocalizedDescription("FeiertagWeltkindertag")]
        [FixerFeiertag]
        Weltkindertag,

        [LocalizedDescription("FeiertagTagDerDeutschenEinheit")]
        [FixerFeiertag]
        TagDerDeutschenEinheit,

        [LocalizedDescription("FeiertagReformationstag")]
        [FixerFeiertag]
        Reformationstag,

        [LocalizedDescription("FeiertagAllerheiligen")]
        [FixerFeiertag]
        Allerheiligen,

        /// <summary>
        /// BussUndBettag is movable even though it is in November: it is the Wednesday before 23
        /// November, so its date changes from year to year.
        /// </summary>
        [LocalizedDescription("FeiertagBussUndBettag")]
        [BeweglicherFeiertag]
        BussUndBettag,

        [LocalizedDescription("FeiertagErsterAdvent")]
        [BeweglicherFeiertag]
        ErsterAdvent,

        [LocalizedDescription("FeiertagZweiterAdvent")]
        [BeweglicherFeiertag]
        ZweiterAdvent,

        [LocalizedDescription("FeiertagDritterAdvent")]
        [BeweglicherFeiertag]
        DritterAdvent,

        [LocalizedDescription("FeiertagVierterAdvent")]
        [BeweglicherFeiertag]
        VierterAdvent,

        [LocalizedDescription("FeiertagHeiligabend")]
        [FixerFeiertag]
        Heiligabend,

        [LocalizedDescription("FeiertagErsterWeihnachtstag")]
        [FixerFeiertag]
        ErsterWeihnachtstag,

        [LocalizedDescription("FeiertagZweiterWeihnachtstag")]
        [FixerFeiertag]
        ZweiterWeihnachtstag,

        [LocalizedDescription("FeiertagSilvester")]
        [FixerFeiertag]
        Silvester,

        /// <summary>
        /// KeinFeiertag has the value 28, the highest, and unlike every other member it has no
        /// LocalizedDescription key.
        /// </summary>
        KeinFeiertag
    }
}
