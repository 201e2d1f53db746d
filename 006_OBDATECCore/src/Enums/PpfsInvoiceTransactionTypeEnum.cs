/*
 * External, at 0, is the default; Internal is 1.
 */
namespace OBDATEC.Core.Enums
{
    public enum PpfsInvoiceTransactionTypeEnum
    {
        [System.ComponentModel.Description("External")]
        External = 00,

        [System.ComponentModel.Description("Internal")]
        Internal = 01
    }
}
