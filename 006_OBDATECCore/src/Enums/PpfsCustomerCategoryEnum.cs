/*
 * Six categories, 0 to 5; each Description repeats its member name, and literals such as 01 are
 * plain decimal, not octal.
 */
namespace OBDATEC.Core.Enums
{
    public enum PpfsCustomerCategoryEnum
    {
        /// <summary>
        /// Standard, at 0, is the value an unset field holds.
        /// </summary>
        [System.ComponentModel.Description("Standard")]
        Standard = 00,

        [System.ComponentModel.Description("Warranty")]
        Warranty = 01,

        [System.ComponentModel.Description("RepairMaintenance")]
        RepairMaintenance = 02,

        [System.ComponentModel.Description("NewVehiclePreparation")]
        NewVehiclePreparation = 03,

        [System.ComponentModel.Description("UsedVehiclePreparation")]
        UsedVehiclePreparation = 04,

        [System.ComponentModel.Description("Intercompany")]
        Intercompany = 05
    }
}
