/*
 * Description holds a two-letter code, DB or CR, not the member name.
 */
namespace OBDATEC.Core.Enums
{
    public enum PpfsInvoiceTypeEnum
    {
        [System.ComponentModel.Description("DB")]
        DebitSaleTransaction = 00,

        [System.ComponentModel.Description("CR")]
        CreditTransaction = 01
    }
}
