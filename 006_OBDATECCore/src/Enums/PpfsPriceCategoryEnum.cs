/*
 * Three price categories; the Description of VehicleOfRoad is VOR, while the others repeat their
 * member names.
 */
namespace OBDATEC.Core.Enums
{
    public enum PpfsPriceCategoryEnum
    {
        [System.ComponentModel.Description("Stock")]
        Stock = 00,

        [System.ComponentModel.Description("Rush")]
        Rush = 01,

        [System.ComponentModel.Description("VOR")]
        VehicleOfRoad = 02
    }
}
