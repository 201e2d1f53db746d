/*
 * License check outcomes, labelled with fixed German text through the ComponentModel Description
 * attribute rather than localization keys.
 */
using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
    public enum CheckLicenseResultEnum
    {
        [Description("Keine Lizenz vorhanden")]
        KeineLizenz,

        [Description("Lizenz vorhanden")]
        LizenzVorhanden,

        [Description("Lizenz abfragen")]
        LizenzAbfragen
    }
}
