/*
 * Lists the three stock-check modes, each tied to a localization key; with no explicit values,
 * KeineBestandspruefung is 0 and the default.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum BestandspruefungTypEnum
    {
        [LocalizedDescription("BestandspruefungTypKeineBestandspruefung")]
        KeineBestandspruefung,

        [LocalizedDescription("BestandspruefungTypWarnungBeiNegativemBestand")]
        WarnungBeiNegativemBestand,

        /// <summary>
        /// Implicit value 2; reordering members would change the stored numbers.
        /// </summary>
        [LocalizedDescription("BestandspruefungTypFehlerBeiNegativemBestand")]
        FehlerBeiNegativemBestand
    }
}
