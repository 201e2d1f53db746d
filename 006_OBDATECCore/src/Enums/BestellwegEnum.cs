/*
 * Order routes; only Lager and Eil carry localization keys.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum BestellwegEnum
    {
        [LocalizedDescription("BestellwegLager")]
        Lager = 0,

        [LocalizedDescription("BestellwegEil")]
        Eil = 1,

        /// <summary>
        /// The 100-range values and NonUIProperty set these two apart from Lager and Eil.
        /// </summary>
        [NonUIProperty]
        ImmobilizedVehicle = 100,

        [NonUIProperty]
        LostSale = 103
    }
}
