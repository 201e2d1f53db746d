/*
 * Kind of Teil entry: Hersteller (1) or Eigen (2), matching Wb3000ArbeitswertTypEnum value for
 * value, with Unbekannt (0) hidden.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum Wb3000TeilTypEnum
    {
        [NonUIProperty]
        Unbekannt                            = 0,
        [LocalizedDescription("Wb3000TeilTypEnumHersteller")]
        Hersteller                           = 1,
        [LocalizedDescription("Wb3000TeilTypEnumEigen")]
        Eigen                                = 2,
    }
}
