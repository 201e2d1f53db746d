/*
 * Tax keys from Steuerfrei (0) to Altteilsteuer (3); only Altteilsteuer is marked NonUIProperty
 * and lacks a description key.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum Wb3000SteuerschluesselEnum
    {
        [LocalizedDescription("SteuerschluesselUmsatzsteuerfrei")]
        Steuerfrei          = 0,
        [LocalizedDescription("SteuerschluesselUmsatzsteuerRegel")]
        UmsatzsteuerRegel   = 1,
        [LocalizedDescription("SteuerschluesselUmsatzsteuerErmaessigt")]
        UmsatzsteuerErmaessigt = 2,
        [NonUIProperty]
        Altteilsteuer       = 3,
    }
}
