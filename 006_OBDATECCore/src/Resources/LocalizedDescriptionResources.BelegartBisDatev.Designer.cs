namespace OBDATEC.Core.Resources {
    internal partial class LocalizedDescriptionResources {

        internal static string BelegartAuftragskarte {
            get {
                return ResourceManager.GetString("BelegartAuftragskarte", resourceCulture);
            }
        }
        internal static string BelegartBon {
            get {
                return ResourceManager.GetString("BelegartBon", resourceCulture);
            }
        }
        internal static string BelegartFahrzeuggutschrift {
            get {
                return ResourceManager.GetString("BelegartFahrzeuggutschrift", resourceCulture);
            }
        }
        internal static string BelegartFahrzeugrechnung {
            get {
                return ResourceManager.GetString("BelegartFahrzeugrechnung", resourceCulture);
            }
        }
        internal static string BelegartGutschrift {
            get {
                return ResourceManager.GetString("BelegartGutschrift", resourceCulture);
            }
        }
        internal static string BelegartKostenvoranschlag {
            get {
                return ResourceManager.GetString("BelegartKostenvoranschlag", resourceCulture);
            }
        }
        internal static string BelegartLieferschein {
            get {
                return ResourceManager.GetString("BelegartLieferschein", resourceCulture);
            }
        }
        internal static string BelegartRechnung {
            get {
                return ResourceManager.GetString("BelegartRechnung", resourceCulture);
            }
        }
        internal static string BelegartUnbekannt {
            get {
                return ResourceManager.GetString("BelegartUnbekannt", resourceCulture);
            }
        }
        internal static string BestandsfuehrungTeileersetzungAmAktuellenTeil {
            get {
                return ResourceManager.GetString("BestandsfuehrungTeileersetzungAmAktuellenTeil", resourceCulture);
            }
        }
        internal static string BestandsfuehrungTeileersetzungAnAllenTeilen {
            get {
                return ResourceManager.GetString("BestandsfuehrungTeileersetzungAnAllenTeilen", resourceCulture);
            }
        }
        internal static string BestandspruefungTypFehlerBeiNegativemBestand {
            get {
                return ResourceManager.GetString("BestandspruefungTypFehlerBeiNegativemBestand", resourceCulture);
            }
        }
        internal static string BestandspruefungTypKeineBestandspruefung {
            get {
                return ResourceManager.GetString("BestandspruefungTypKeineBestandspruefung", resourceCulture);
            }
        }
        internal static string BestandspruefungTypWarnungBeiNegativemBestand {
            get {
                return ResourceManager.GetString("BestandspruefungTypWarnungBeiNegativemBestand", resourceCulture);
            }
        }
        internal static string BestellungStatusBestellt {
            get {
                return ResourceManager.GetString("BestellungStatusBestellt", resourceCulture);
            }
        }
        internal static string BestellungStatusBestellungFreigegeben {
            get {
                return ResourceManager.GetString("BestellungStatusBestellungFreigegeben", resourceCulture);
            }
        }
        internal static string BestellungStatusBezahlt {
            get {
                return ResourceManager.GetString("BestellungStatusBezahlt", resourceCulture);
            }
        }
        internal static string BestellungStatusErfasst {
            get {
                return ResourceManager.GetString("BestellungStatusErfasst", resourceCulture);
            }
        }
        internal static string BestellungStatusGeliefert {
            get {
                return ResourceManager.GetString("BestellungStatusGeliefert", resourceCulture);
            }
        }
        internal static string BestellungStatusStorniert {
            get {
                return ResourceManager.GetString("BestellungStatusStorniert", resourceCulture);
            }
        }
        internal static string BestellungStatusTeilbezahlt {
            get {
                return ResourceManager.GetString("BestellungStatusTeilbezahlt", resourceCulture);
            }
        }
        internal static string BestellungStatusTeilgeliefert {
            get {
                return ResourceManager.GetString("BestellungStatusTeilgeliefert", resourceCulture);
            }
        }
        internal static string BestellungStatusUnbekannt {
            get {
                return ResourceManager.GetString("BestellungStatusUnbekannt", resourceCulture);
            }
        }
        internal static string BestellwegEil {
            get {
                return ResourceManager.GetString("BestellwegEil", resourceCulture);
            }
        }
        internal static string BestellwegLager {
            get {
                return ResourceManager.GetString("BestellwegLager", resourceCulture);
            }
        }
        internal static string BrowserChrome {
            get {
                return ResourceManager.GetString("BrowserChrome", resourceCulture);
            }
        }
        internal static string BrowserEdge {
            get {
                return ResourceManager.GetString("BrowserEdge", resourceCulture);
            }
        }
        internal static string BrowserFirefox {
            get {
                return ResourceManager.GetString("BrowserFirefox", resourceCulture);
            }
        }
        internal static string BrowserInternetExplorer {
            get {
                return ResourceManager.GetString("BrowserInternetExplorer", resourceCulture);
            }
        }
        internal static string BrowserStandardbrowser {
            get {
                return ResourceManager.GetString("BrowserStandardbrowser", resourceCulture);
            }
        }
        internal static string BuchungsartAllgemein {
            get {
                return ResourceManager.GetString("BuchungsartAllgemein", resourceCulture);
            }
        }
        internal static string BuchungsartAusgangGutschrift {
            get {
                return ResourceManager.GetString("BuchungsartAusgangGutschrift", resourceCulture);
            }
        }
        internal static string BuchungsartAusgangRechnung {
            get {
                return ResourceManager.GetString("BuchungsartAusgangRechnung", resourceCulture);
            }
        }
        internal static string BuchungsartAusgangStorno {
            get {
                return ResourceManager.GetString("BuchungsartAusgangStorno", resourceCulture);
            }
        }
        internal static string BuchungsartEingangGutschrift {
            get {
                return ResourceManager.GetString("BuchungsartEingangGutschrift", resourceCulture);
            }
        }
        internal static string BuchungsartEingangRechnung {
            get {
                return ResourceManager.GetString("BuchungsartEingangRechnung", resourceCulture);
            }
        }
        internal static string BuchungsartUnbekannt {
            get {
                return ResourceManager.GetString("BuchungsartUnbekannt", resourceCulture);
            }
        }
        internal static string BuchungsartZahlungAusgang {
            get {
                return ResourceManager.GetString("BuchungsartZahlungAusgang", resourceCulture);
            }
        }
        internal static string BuchungsartZahlungEingang {
            get {
                return ResourceManager.GetString("BuchungsartZahlungEingang", resourceCulture);
            }
        }
        internal static string BundeslandDeBadenWuerttemberg {
            get {
                return ResourceManager.GetString("BundeslandDeBadenWuerttemberg", resourceCulture);
            }
        }
        internal static string BundeslandDeBayern {
            get {
                return ResourceManager.GetString("BundeslandDeBayern", resourceCulture);
            }
        }
        internal static string BundeslandDeBerlin {
            get {
                return ResourceManager.GetString("BundeslandDeBerlin", resourceCulture);
            }
        }
        internal static string BundeslandDeBrandenburg {
            get {
                return ResourceManager.GetString("BundeslandDeBrandenburg", resourceCulture);
            }
        }
        internal static string BundeslandDeBremen {
            get {
                return ResourceManager.GetString("BundeslandDeBremen", resourceCulture);
            }
        }
        internal static string BundeslandDeBund {
            get {
                return ResourceManager.GetString("BundeslandDeBund", resourceCulture);
            }
        }
        internal static string BundeslandDeHamburg {
            get {
                return ResourceManager.GetString("BundeslandDeHamburg", resourceCulture);
            }
        }
        internal static string BundeslandDeHessen {
            get {
                return ResourceManager.GetString("BundeslandDeHessen", resourceCulture);
            }
        }
        internal static string BundeslandDeMecklenburgVorpommern {
            get {
                return ResourceManager.GetString("BundeslandDeMecklenburgVorpommern", resourceCulture);
            }
        }
        internal static string BundeslandDeNiedersachsen {
            get {
                return ResourceManager.GetString("BundeslandDeNiedersachsen", resourceCulture);
            }
        }
        internal static string BundeslandDeNordrheinWestfalen {
            get {
                return ResourceManager.GetString("BundeslandDeNordrheinWestfalen", resourceCulture);
            }
        }
        internal static string BundeslandDeRheinlandPfalz {
            get {
                return ResourceManager.GetString("BundeslandDeRheinlandPfalz", resourceCulture);
            }
        }
        internal static string BundeslandDeSaarland {
            get {
                return ResourceManager.GetString("BundeslandDeSaarland", resourceCulture);
            }
        }
        internal static string BundeslandDeSachsen {
            get {
                return ResourceManager.GetString("BundeslandDeSachsen", resourceCulture);
            }
        }
        internal static string BundeslandDeSachsenAnhalt {
            get {
                return ResourceManager.GetString("BundeslandDeSachsenAnhalt", resourceCulture);
            }
        }
        internal static string BundeslandDeSchleswigHolstein {
            get {
                return ResourceManager.GetString("BundeslandDeSchleswigHolstein", resourceCulture);
            }
        }
        internal static string BundeslandDeThueringen {
            get {
                return ResourceManager.GetString("BundeslandDeThueringen", resourceCulture);
            }
        }
        internal static string CFahrzeugbarcode {
            get {
                return ResourceManager.GetString("CFahrzeugbarcode", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultAccessDenied {
            get {
                return ResourceManager.GetString("ChangeStartModeResultAccessDenied", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultDependentServicesRunning {
            get {
                return ResourceManager.GetString("ChangeStartModeResultDependentServicesRunning", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultInvalidServiceControl {
            get {
                return ResourceManager.GetString("ChangeStartModeResultInvalidServiceControl", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultNotSupported {
            get {
                return ResourceManager.GetString("ChangeStartModeResultNotSupported", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultOther {
            get {
                return ResourceManager.GetString("ChangeStartModeResultOther", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultPathNotFound {
            get {
                return ResourceManager.GetString("ChangeStartModeResultPathNotFound", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceAlreadyPaused {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceAlreadyPaused", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceAlreadyRunning {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceAlreadyRunning", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceCannotAcceptControl {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceCannotAcceptControl", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceDatabaseLocked {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceDatabaseLocked", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceDependencyDeleted {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceDependencyDeleted", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceDependencyFailure {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceDependencyFailure", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceDisabled {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceDisabled", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceLogonFailed {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceLogonFailed", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceMarkedForDeletion {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceMarkedForDeletion", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceNotActive {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceNotActive", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceNoThread {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceNoThread", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultServiceRequestTimeout {
            get {
                return ResourceManager.GetString("ChangeStartModeResultServiceRequestTimeout", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultStatusCircularDependency {
            get {
                return ResourceManager.GetString("ChangeStartModeResultStatusCircularDependency", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultStatusDuplicateName {
            get {
                return ResourceManager.GetString("ChangeStartModeResultStatusDuplicateName", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultStatusInvalidName {
            get {
                return ResourceManager.GetString("ChangeStartModeResultStatusInvalidName", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultStatusInvalidParameter {
            get {
                return ResourceManager.GetString("ChangeStartModeResultStatusInvalidParameter", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultStatusInvalidServiceAccount {
            get {
                return ResourceManager.GetString("ChangeStartModeResultStatusInvalidServiceAccount", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultStatusServiceExists {
            get {
                return ResourceManager.GetString("ChangeStartModeResultStatusServiceExists", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultSuccess {
            get {
                return ResourceManager.GetString("ChangeStartModeResultSuccess", resourceCulture);
            }
        }
        internal static string ChangeStartModeResultUnknownFailure {
            get {
                return ResourceManager.GetString("ChangeStartModeResultUnknownFailure", resourceCulture);
            }
        }
        internal static string CMitarbeiterkarten {
            get {
                return ResourceManager.GetString("CMitarbeiterkarten", resourceCulture);
            }
        }
        internal static string DashboardInfoVergleichGroesser {
            get {
                return ResourceManager.GetString("DashboardInfoVergleichGroesser", resourceCulture);
            }
        }
        internal static string DashboardInfoVergleichKleiner {
            get {
                return ResourceManager.GetString("DashboardInfoVergleichKleiner", resourceCulture);
            }
        }
        internal static string DashboardInfoVergleichZwischen {
            get {
                return ResourceManager.GetString("DashboardInfoVergleichZwischen", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerBruttoertrag {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerBruttoertrag", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerBruttoertragDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerBruttoertragDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerEilbestellungen {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerEilbestellungen", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerEilbestellungenDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerEilbestellungenDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerLagerumschlag {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerLagerumschlag", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerLagerumschlagDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerLagerumschlagDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerSchlafenderStock {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerSchlafenderStock", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerSchlafenderStockDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerSchlafenderStockDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerTeileerloesProWerkstattdurchgang {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerTeileerloesProWerkstattdurchgang", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerTeileerloesProWerkstattdurchgangDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerTeileerloesProWerkstattdurchgangDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerTeileerloesProWerkstattdurchgangDefinitionTav {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerTeileerloesProWerkstattdurchgangDefinitionTav", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerTeileerloesProWerkstattdurchgangTav {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerTeileerloesProWerkstattdurchgangTav", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerTeileOhneLagerort {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerTeileOhneLagerort", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerTeileOhneLagerortDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerTeileOhneLagerortDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerToterStock {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerToterStock", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerToterStockDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerToterStockDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerUmsatzProMitarbeiter {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerUmsatzProMitarbeiter", resourceCulture);
            }
        }
        internal static string DashboardKennzahlLagerUmsatzProMitarbeiterDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlLagerUmsatzProMitarbeiterDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceAqs {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceAqs", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceAqsDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceAqsDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceBruttoertrag {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceBruttoertrag", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceBruttoertragDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceBruttoertragDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceEffektivitaet {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceEffektivitaet", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceEffektivitaetDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceEffektivitaetDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceEffizienz {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceEffizienz", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceEffizienzDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceEffizienzDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceLohnerloesProWerkstattdurchgang {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceLohnerloesProWerkstattdurchgang", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceLohnerloesProWerkstattdurchgangDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceLohnerloesProWerkstattdurchgangDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceProduktivitaet {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceProduktivitaet", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceProduktivitaetDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceProduktivitaetDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceStundenProMitarbeiter {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceStundenProMitarbeiter", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceStundenProMitarbeiterDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceStundenProMitarbeiterDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceStundenProWerkstattdurchgang {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceStundenProWerkstattdurchgang", resourceCulture);
            }
        }
        internal static string DashboardKennzahlServiceStundenProWerkstattdurchgangDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlServiceStundenProWerkstattdurchgangDefinition", resourceCulture);
            }
        }
        internal static string DashboardKennzahlUnknown {
            get {
                return ResourceManager.GetString("DashboardKennzahlUnknown", resourceCulture);
            }
        }
        internal static string DashboardKennzahlUnknownDefinition {
            get {
                return ResourceManager.GetString("DashboardKennzahlUnknownDefinition", resourceCulture);
            }
        }
        internal static string DatenbestandEnumArbeitswert {
            get {
                return ResourceManager.GetString("DatenbestandEnumArbeitswert", resourceCulture);
            }
        }
        internal static string DatenbestandEnumBankleitzahlen {
            get {
                return ResourceManager.GetString("DatenbestandEnumBankleitzahlen", resourceCulture);
            }
        }
        internal static string DatenbestandEnumFahrzeugdaten {
            get {
                return ResourceManager.GetString("DatenbestandEnumFahrzeugdaten", resourceCulture);
            }
        }
        internal static string DatenbestandEnumGarantiedaten {
            get {
                return ResourceManager.GetString("DatenbestandEnumGarantiedaten", resourceCulture);
            }
        }
        internal static string DatenbestandEnumKbaHerstellerListe {
            get {
                return ResourceManager.GetString("DatenbestandEnumKbaHerstellerListe", resourceCulture);
            }
        }
        internal static string DatenbestandEnumKbaHerstellerTypen {
            get {
                return ResourceManager.GetString("DatenbestandEnumKbaHerstellerTypen", resourceCulture);
            }
        }
        internal static string DatenbestandEnumPaket {
            get {
                return ResourceManager.GetString("DatenbestandEnumPaket", resourceCulture);
            }
        }
        internal static string DatenbestandEnumTeil {
            get {
                return ResourceManager.GetString("DatenbestandEnumTeil", resourceCulture);
            }
        }
        internal static string DatenbestandEnumVersicherungsdaten {
            get {
                return ResourceManager.GetString("DatenbestandEnumVersicherungsdaten", resourceCulture);
            }
        }
        internal static string DatenblattZweispaltigAufteilungVerhaeltnis_1_1 {
            get {
                return ResourceManager.GetString("DatenblattZweispaltigAufteilungVerhaeltnis_1_1", resourceCulture);
            }
        }
        internal static string DatenblattZweispaltigAufteilungVerhaeltnis_1_2 {
            get {
                return ResourceManager.GetString("DatenblattZweispaltigAufteilungVerhaeltnis_1_2", resourceCulture);
            }
        }
        internal static string DatenblattZweispaltigAufteilungVerhaeltnis_2_1 {
            get {
                return ResourceManager.GetString("DatenblattZweispaltigAufteilungVerhaeltnis_2_1", resourceCulture);
            }
        }
        internal static string DatensatzStatusErfolgreicheAbfrage {
            get {
                return ResourceManager.GetString("DatensatzStatusErfolgreicheAbfrage", resourceCulture);
            }
        }
        internal static string DatensatzStatusFehlerhafteAbfrage {
            get {
                return ResourceManager.GetString("DatensatzStatusFehlerhafteAbfrage", resourceCulture);
            }
        }
        internal static string DatensatzStatusKeineAbfrage {
            get {
                return ResourceManager.GetString("DatensatzStatusKeineAbfrage", resourceCulture);
            }
        }
        internal static string DatensatzStatusManuelleErfassung {
            get {
                return ResourceManager.GetString("DatensatzStatusManuelleErfassung", resourceCulture);
            }
        }
        internal static string DatensatzStatusNichtGefunden {
            get {
                return ResourceManager.GetString("DatensatzStatusNichtGefunden", resourceCulture);
            }
        }
        internal static string DatenschutzPartnerAutohaus {
            get {
                return ResourceManager.GetString("DatenschutzPartnerAutohaus", resourceCulture);
            }
        }
        internal static string DatenschutzPartnerEgal {
            get {
                return ResourceManager.GetString("DatenschutzPartnerEgal", resourceCulture);
            }
        }
        internal static string DatenschutzPartnerHersteller {
            get {
                return ResourceManager.GetString("DatenschutzPartnerHersteller", resourceCulture);
            }
        }
        internal static string DateTimeIntervallDieserMonat {
            get {
                return ResourceManager.GetString("DateTimeIntervallDieserMonat", resourceCulture);
            }
        }
        internal static string DateTimeIntervallDiesesHalbjahr {
            get {
                return ResourceManager.GetString("DateTimeIntervallDiesesHalbjahr", resourceCulture);
            }
        }
        internal static string DateTimeIntervallDiesesJahr {
            get {
                return ResourceManager.GetString("DateTimeIntervallDiesesJahr", resourceCulture);
            }
        }
        internal static string DateTimeIntervallDiesesQuartal {
            get {
                return ResourceManager.GetString("DateTimeIntervallDiesesQuartal", resourceCulture);
            }
        }
        internal static string DateTimeIntervallDieseWoche {
            get {
                return ResourceManager.GetString("DateTimeIntervallDieseWoche", resourceCulture);
            }
        }
        internal static string DateTimeIntervallGestern {
            get {
                return ResourceManager.GetString("DateTimeIntervallGestern", resourceCulture);
            }
        }
        internal static string DateTimeIntervallHeute {
            get {
                return ResourceManager.GetString("DateTimeIntervallHeute", resourceCulture);
            }
        }
        internal static string DateTimeIntervallLetzte3MonateMonatsgenau {
            get {
                return ResourceManager.GetString("DateTimeIntervallLetzte3MonateMonatsgenau", resourceCulture);
            }
        }
        internal static string DateTimeIntervallLetzte3MonateTaggenau {
            get {
                return ResourceManager.GetString("DateTimeIntervallLetzte3MonateTaggenau", resourceCulture);
            }
        }
        internal static string DateTimeIntervallLetzte6MonateMonatsgenau {
            get {
                return ResourceManager.GetString("DateTimeIntervallLetzte6MonateMonatsgenau", resourceCulture);
            }
        }
        internal static string DateTimeIntervallLetzte6MonateTaggenau {
            get {
                return ResourceManager.GetString("DateTimeIntervallLetzte6MonateTaggenau", resourceCulture);
            }
        }
        internal static string DateTimeIntervallLetzterMonat {
            get {
                return ResourceManager.GetString("DateTimeIntervallLetzterMonat", resourceCulture);
            }
        }
        internal static string DateTimeIntervallLetztesHalbjahr {
            get {
                return ResourceManager.GetString("DateTimeIntervallLetztesHalbjahr", resourceCulture);
            }
        }
        internal static string DateTimeIntervallLetztesJahr {
            get {
                return ResourceManager.GetString("DateTimeIntervallLetztesJahr", resourceCulture);
            }
        }
        internal static string DateTimeIntervallLetztesQuartal {
            get {
                return ResourceManager.GetString("DateTimeIntervallLetztesQuartal", resourceCulture);
            }
        }
        internal static string DateTimeIntervallLetzteWoche {
            get {
                return ResourceManager.GetString("DateTimeIntervallLetzteWoche", resourceCulture);
            }
        }
        internal static string DateTimeIntervallManuell {
            get {
                return ResourceManager.GetString("DateTimeIntervallManuell", resourceCulture);
            }
        }
        internal static string DateTimeIntervallVorletztesJahr {
            get {
                return ResourceManager.GetString("DateTimeIntervallVorletztesJahr", resourceCulture);
            }
        }
        internal static string DateTimeIntervallVorletzteWoche {
            get {
                return ResourceManager.GetString("DateTimeIntervallVorletzteWoche", resourceCulture);
            }
        }
        internal static string DatevBuchungstypFinanzbuchfuehrung {
            get {
                return ResourceManager.GetString("DatevBuchungstypFinanzbuchfuehrung", resourceCulture);
            }
        }
        internal static string DatevBuchungstypJahresabschluss {
            get {
                return ResourceManager.GetString("DatevBuchungstypJahresabschluss", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieAnlagenbuchfuehrungBuchungen {
            get {
                return ResourceManager.GetString("DatevDatenkategorieAnlagenbuchfuehrungBuchungen", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieAnlagenbuchfuehrungFilialen {
            get {
                return ResourceManager.GetString("DatevDatenkategorieAnlagenbuchfuehrungFilialen", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieBuchungsstapel {
            get {
                return ResourceManager.GetString("DatevDatenkategorieBuchungsstapel", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieBuchungstextkonstanten {
            get {
                return ResourceManager.GetString("DatevDatenkategorieBuchungstextkonstanten", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieDebitorenKreditoren {
            get {
                return ResourceManager.GetString("DatevDatenkategorieDebitorenKreditoren", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieDiverseAdressen {
            get {
                return ResourceManager.GetString("DatevDatenkategorieDiverseAdressen", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieKontonotizen {
            get {
                return ResourceManager.GetString("DatevDatenkategorieKontonotizen", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieSachkontenbeschriftungen {
            get {
                return ResourceManager.GetString("DatevDatenkategorieSachkontenbeschriftungen", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieTextschluessel {
            get {
                return ResourceManager.GetString("DatevDatenkategorieTextschluessel", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieUnbekannt {
            get {
                return ResourceManager.GetString("DatevDatenkategorieUnbekannt", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieWiederkehrendeBuchungen {
            get {
                return ResourceManager.GetString("DatevDatenkategorieWiederkehrendeBuchungen", resourceCulture);
            }
        }
        internal static string DatevDatenkategorieZahlungsbedingungen {
            get {
                return ResourceManager.GetString("DatevDatenkategorieZahlungsbedingungen", resourceCulture);
            }
        }
        internal static string DatevRechnungslegungszweckHandelsrecht {
            get {
                return ResourceManager.GetString("DatevRechnungslegungszweckHandelsrecht", resourceCulture);
            }
        }
    }
}
