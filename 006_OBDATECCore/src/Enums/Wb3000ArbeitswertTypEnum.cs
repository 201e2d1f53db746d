/*
 * Kind of Arbeitswert entry: Hersteller (1) or Eigen (2); Unbekannt at 0 is hidden by
 * NonUIProperty.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum Wb3000ArbeitswertTypEnum
    {
        [NonUIProperty]
        Unbekannt                            = 0,
        [LocalizedDescription("Wb3000ArbeitswertTypEnumHersteller")]
        Hersteller                           = 1,
        [LocalizedDescription("Wb3000ArbeitswertTypEnumEigen")]
        Eigen                                = 2,
    }
}
