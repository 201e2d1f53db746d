/*
 * Eight invoice item kinds, 0 to 7, each with a Description text; Core, at 0, is what an unset
 * field holds.
 */
namespace OBDATEC.Core.Enums
{
    public enum PpfsInvoiceItemTypeEnum
    {
        [System.ComponentModel.Description("Core")]
        Core = 00,

        /// <summary>
        /// CoreValueAddedTax (1) and ValueAddedTax (6) are separate members with separate
        /// Description texts.
        /// </summary>
        [System.ComponentModel.Description("CoreValueAddedTax")]
        CoreValueAddedTax = 01,

        [System.ComponentModel.Description("Freight")]
        Freight = 02,

        [System.ComponentModel.Description("Labor")]
        Labor = 03,

        [System.ComponentModel.Description("Miscellaneous")]
        Miscellaneous = 04,

        [System.ComponentModel.Description("Part")]
        Part = 05,

        [System.ComponentModel.Description("ValueAddedTax")]
        ValueAddedTax = 06,

        [System.ComponentModel.Description("Core")]
        Sublet = 07
    }
}
