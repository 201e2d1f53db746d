using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// The status values rise with the order's progress and leave gaps for inserted steps.
    /// Storniert = 999 is the largest, so a "greater than or equal to" check such as &gt;=
    /// Geliefert also matches Storniert.
    /// </summary>
    public enum BestellungStatusEnum
    {
        /// <summary>
        /// <c>0</c> - Unbekannt
        /// </summary>
        [LocalizedDescription("BestellungStatusUnbekannt")]
        [NonUIProperty]
        Unbekannt = 0,

        /// <summary>
        /// <c>10</c> - Erfasst
        /// </summary>
        [LocalizedDescription("BestellungStatusErfasst")]
        Erfasst = 10,

        /// <summary>
        /// <c>40</c> - Bestellung freigegeben
        /// </summary>
        [LocalizedDescription("BestellungStatusBestellungFreigegeben")]
        BestellungFreigegeben = 40,

        /// <summary>
        /// <c>60</c> - Bestellt
        /// </summary>
        [LocalizedDescription("BestellungStatusBestellt")]
        Bestellt = 60,

        /// <summary>
        /// <c>80</c> - Teilgeliefert
        /// </summary>
        [LocalizedDescription("BestellungStatusTeilgeliefert")]
        Teilgeliefert = 80,

        /// <summary>
        /// <c>100</c> - Geliefert
        /// </summary>
        [LocalizedDescription("BestellungStatusGeliefert")]
        Geliefert = 100,

        /// <summary>
        /// <c>110</c> - Teilbezahlt
        /// </summary>
        [LocalizedDescription("BestellungStatusTeilbezahlt")]
        Teilbezahlt = 110,

        /// <summary>
        /// <c>200</c> - Bezahlt
        /// </summary>
        [LocalizedDescription("BestellungStatusBezahlt")]
        Bezahlt = 200,

        /// <summary>
        /// <c>999</c> - Storniert
        /// </summary>
        [LocalizedDescription("BestellungStatusStorniert")]
        Storniert = 999
    }
}
