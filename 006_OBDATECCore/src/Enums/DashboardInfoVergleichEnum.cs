/*
 * Comparison modes for dashboard info, each with a localization key; values are implicit, 0 to 2.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum DashboardInfoVergleichEnum
    {
        [LocalizedDescription("DashboardInfoVergleichGroesser")]
        Groesser,

        [LocalizedDescription("DashboardInfoVergleichKleiner")]
        Kleiner,

        [LocalizedDescription("DashboardInfoVergleichZwischen")]
        Zwischen
    }
}
