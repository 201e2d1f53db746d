/*
 * Record query statuses with explicit values 0, 1, 2, 3, 5 and 9, each with a localization key.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum DatensatzStatusEnum
    {
        [LocalizedDescription("DatensatzStatusKeineAbfrage")]
        KeineAbfrage = 0,

        [LocalizedDescription("DatensatzStatusErfolgreicheAbfrage")]
        ErfolgreicheAbfrage = 1,

        /// <summary>
        /// Shares its key with ManuelleErfassung3, so both values show the same text.
        /// </summary>
        [LocalizedDescription("DatensatzStatusManuelleErfassung")]
        ManuelleErfassung2 = 2,

        [LocalizedDescription("DatensatzStatusManuelleErfassung")]
        ManuelleErfassung3 = 3,

        /// <summary>
        /// Values skip 4, and 6 to 8, so a new member needs an explicit value.
        /// </summary>
        [LocalizedDescription("DatensatzStatusNichtGefunden")]
        NichtGefunden = 5,

        [LocalizedDescription("DatensatzStatusFehlerhafteAbfrage")]
        FehlerhafteAbfrage = 9
    }
}
