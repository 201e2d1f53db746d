/*
 * Lists text casing choices; each member's LocalizedDescription names a resource key whose
 * translation replaces the description when it is read.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums {
    public enum AdjustTextCasingEnum {
        [LocalizedDescription("AdjustTextCasingNoAdjusting")]
        NoAdjusting,

        [LocalizedDescription("AdjustTextCasingToUpper")]
        ToUpper,

        [LocalizedDescription("AdjustTextCasingToLower")]
        ToLower,

        [LocalizedDescription("AdjustTextCasingCamelCasing")]
        CamelCasing
    }
}
