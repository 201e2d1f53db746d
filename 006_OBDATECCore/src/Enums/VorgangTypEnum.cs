/*
 * Process types with explicit values; the concrete types Vorgang to Angebot run from 1 to 5, and
 * Unbekannt (0) and Alle (99) are marked NonUIProperty.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum VorgangTypEnum
    {
        [NonUIProperty]
        Unbekannt                  = 0,
        [LocalizedDescription("VorgangTypAllgemeinerVorgang")]
        Vorgang                    = 1,
        [LocalizedDescription("VorgangTypKostenvoranschlag")]
        Kostenvoranschlag          = 2,
        [LocalizedDescription("VorgangTypTeileverkauf")]
        Teileverkauf               = 3,
        [LocalizedDescription("VorgangTypWerkstattauftrag")]
        Werkstattauftrag           = 4,
        [LocalizedDescription("VorgangTypAngebot")]
        Angebot                    = 5,
        /// <summary>
        /// Alle carries both NonUIProperty and a description key, and its value 99 lies outside the
        /// 1 to 5 run of concrete types.
        /// </summary>
        [NonUIProperty]
        [LocalizedDescription("VorgangTypAlle")]
        Alle                       = 99,
    }
}
