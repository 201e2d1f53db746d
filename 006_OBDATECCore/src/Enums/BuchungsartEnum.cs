/*
 * Posting kinds with explicit values, one localization key each. Outgoing invoice, cancellation
 * and credit are 1 to 3, incoming invoice and credit 4 and 5, payments 6 and 7, general 8.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum BuchungsartEnum
    {
        /// <summary>
        /// Value 0 and also the default of an unset field.
        /// </summary>
        [LocalizedDescription("BuchungsartUnbekannt")]
        Unbekannt = 0,

        [LocalizedDescription("BuchungsartAusgangRechnung")]
        AusgangRechnung = 1,

        [LocalizedDescription("BuchungsartAusgangStorno")]
        AusgangStorno = 2,

        [LocalizedDescription("BuchungsartAusgangGutschrift")]
        AusgangGutschrift = 3,

        [LocalizedDescription("BuchungsartEingangRechnung")]
        EingangRechnung = 4,

        [LocalizedDescription("BuchungsartEingangGutschrift")]
        EingangGutschrift = 5,

        [LocalizedDescription("BuchungsartZahlungEingang")]
        ZahlungEingang = 6,

        [LocalizedDescription("BuchungsartZahlungAusgang")]
        ZahlungAusgang = 7,

        [LocalizedDescription("BuchungsartAllgemein")]
        Allgemein = 8,
    }
}
