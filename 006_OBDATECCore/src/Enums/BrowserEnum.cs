/*
 * Browser choices with explicit values 0 to 5. Only Unbekannt lacks a localization key.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum BrowserEnum
    {
        /// <summary>
        /// Value 0, so it is the default; NonUIProperty sets it apart.
        /// </summary>
        [NonUIProperty]
        Unbekannt = 0,

        [LocalizedDescription("BrowserStandardbrowser")]
        Standardbrowser = 1,

        [LocalizedDescription("BrowserInternetExplorer")]
        InternetExplorer = 2,

        [LocalizedDescription("BrowserFirefox")]
        Firefox = 3,

        [LocalizedDescription("BrowserChrome")]
        Chrome = 4,

        [LocalizedDescription("BrowserEdge")]
        Edge = 5,
    }
}
