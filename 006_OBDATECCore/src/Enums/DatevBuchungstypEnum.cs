/*
 * DATEV posting kinds numbered 1 and 2, so default 0 matches no member.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum DatevBuchungstypEnum
    {
        [LocalizedDescription("DatevBuchungstypFinanzbuchfuehrung")]
        Finanzbuchfuehrung = 1,

        [LocalizedDescription("DatevBuchungstypJahresabschluss")]
        Jahresabschluss = 2
    }
}
