/*
 * Lists the dashboard key figures. Each member has two keys: one for its label and one for its
 * definition, the latter mostly the label key plus "Definition". Values are implicit: Unknown is
 * 0, the Lager figures are 1 to 9 and the Service figures 10 to 17. A member inserted or moved
 * shifts the value of every member after it.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    public enum DashboardKennzahlEnum
    {
        /// <summary>
        /// Value 0, so an unset field reads as Unknown.
        /// </summary>
        [LocalizedDescriptionDefinition("DashboardKennzahlUnknown", "DashboardKennzahlUnknownDefinition")]
        Unknown,

        [LocalizedDescriptionDefinition("DashboardKennzahlLagerLagerumschlag", "DashboardKennzahlLagerLagerumschlagDefinition")]
        LagerLagerumschlag,

        [LocalizedDescriptionDefinition("DashboardKennzahlLagerToterStock", "DashboardKennzahlLagerToterStockDefinition")]
        LagerToterStock,

        [LocalizedDescriptionDefinition("DashboardKennzahlLagerSchlafenderStock", "DashboardKennzahlLagerSchlafenderStockDefinition")]
        LagerSchlafenderStock,

        [LocalizedDescriptionDefinition("DashboardKennzahlLagerEilbestellungen", "DashboardKennzahlLagerEilbestellungenDefinition")]
        LagerEilbestellungen,

        /// <summary>
        /// Value 5; the Tav variant after it is 6.
        /// </summary>
        [LocalizedDescriptionDefinition("DashboardKennzahlLagerTeileerloesProWerkstattdurchgang", "DashboardKennzahlLagerTeileerloesProWerkstattdurchgangDefinition")]
        LagerTeileerloesProWerkstattdurchgang,

        [LocalizedDescriptionDefinition("DashboardKennzahlLagerTeileerloesProWerkstattdurchgangTav", "DashboardKennzahlLagerTeileerloesProWerkstattdurchgangDefinitionTav")]
        LagerTeileerloesProWerkstattdurchgangTav,

        [LocalizedDescriptionDefinition("DashboardKennzahlLagerUmsatzProMitarbeiter", "DashboardKennzahlLagerUmsatzProMitarbeiterDefinition")]
        LagerUmsatzProMitarbeiter,

        [LocalizedDescriptionDefinition("DashboardKennzahlLagerBruttoertrag", "DashboardKennzahlLagerBruttoertragDefinition")]
        LagerBruttoertrag,

        [LocalizedDescriptionDefinition("DashboardKennzahlLagerTeileOhneLagerort", "DashboardKennzahlLagerTeileOhneLagerortDefinition")]
        LagerTeileOhneLagerort,

        /// <summary>
        /// First Service figure, value 10, right after LagerTeileOhneLagerort at 9.
        /// </summary>
        [LocalizedDescriptionDefinition("DashboardKennzahlServiceProduktivitaet", "DashboardKennzahlServiceProduktivitaetDefinition")]
        ServiceProduktivitaet,

        [LocalizedDescriptionDefinition("DashboardKennzahlServiceEffizienz", "DashboardKennzahlServiceEffizienzDefinition")]
        ServiceEffizienz,

        [LocalizedDescriptionDefinition("DashboardKennzahlServiceEffektivitaet", "DashboardKennzahlServiceEffektivitaetDefinition")]
        ServiceEffektivitaet,

        [LocalizedDescriptionDefinition("DashboardKennzahlServiceLohnerloesProWerkstattdurchgang", "DashboardKennzahlServiceLohnerloesProWerkstattdurchgangDefinition")]
        ServiceLohnerloesProWerkstattdurchgang,

        [LocalizedDescriptionDefinition("DashboardKennzahlServiceStundenProWerkstattdurchgang", "DashboardKennzahlServiceStundenProWerkstattdurchgangDefinition")]
        ServiceStundenProWerkstattdurchgang,

        [LocalizedDescriptionDefinition("DashboardKennzahlServiceStundenProMitarbeiter", "DashboardKennzahlServiceStundenProMitarbeiterDefinition")]
        ServiceStundenProMitarbeiter,

        [LocalizedDescriptionDefinition("DashboardKennzahlServiceBruttoertrag", "DashboardKennzahlServiceBruttoertragDefinition")]
        ServiceBruttoertrag,

        /// <summary>
        /// Last member, value 17.
        /// </summary>
        [LocalizedDescriptionDefinition("DashboardKennzahlServiceAqs", "DashboardKennzahlServiceAqsDefinition")]
        ServiceAqs
    }
}
