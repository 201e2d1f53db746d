/*
 * Four tax levels, 0 to 3, each Description matching its member name; High, at 0, is the default
 * value.
 */
namespace OBDATEC.Core.Enums
{
    public enum PpfsTaxTypeEnum
    { 
        [System.ComponentModel.Description("High")]                              
        High = 00,           

        [System.ComponentModel.Description("Mid")]                               
        Mid = 01,

        [System.ComponentModel.Description("Low")]                               
        Low = 02,

        [System.ComponentModel.Description("Exempt")]                            
        Exempt = 03
    }
}
