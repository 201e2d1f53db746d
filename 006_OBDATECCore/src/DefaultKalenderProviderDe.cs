/*
 * Reports 0.5 as the working-time share for both Heiligabend and Silvester.
 */
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    public class DefaultKalenderProviderDe : IKalenderPovider
    {
        public decimal ArbeitszeitanteilHeiligabend => 0.5m;

        public decimal ArbeitszeitanteilSilvester => 0.5m;
    }
}
