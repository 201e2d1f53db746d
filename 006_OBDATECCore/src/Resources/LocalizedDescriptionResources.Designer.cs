using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace OBDATEC.Core.Resources {
    /// <summary>
    ///    Strongly-typed string resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class LocalizedDescriptionResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalizedDescriptionResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OBDATEC.Core.Resources.LocalizedDescriptionResources", typeof(LocalizedDescriptionResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AdjustTextCasingCamelCasing {
            get {
                return ResourceManager.GetString("AdjustTextCasingCamelCasing", resourceCulture);
            }
        }
        
        internal static string AdjustTextCasingNoAdjusting {
            get {
                return ResourceManager.GetString("AdjustTextCasingNoAdjusting", resourceCulture);
            }
        }
        
        internal static string AdjustTextCasingToLower {
            get {
                return ResourceManager.GetString("AdjustTextCasingToLower", resourceCulture);
            }
        }
        
        internal static string AdjustTextCasingToUpper {
            get {
                return ResourceManager.GetString("AdjustTextCasingToUpper", resourceCulture);
            }
        }
        
        internal static string AdressbereichFirma {
            get {
                return ResourceManager.GetString("AdressbereichFirma", resourceCulture);
            }
        }
        
        internal static string AdressbereichPrivat {
            get {
                return ResourceManager.GetString("AdressbereichPrivat", resourceCulture);
            }
        }
        
        internal static string AdresstypEMail {
            get {
                return ResourceManager.GetString("AdresstypEMail", resourceCulture);
            }
        }
        
        internal static string AdresstypFax {
            get {
                return ResourceManager.GetString("AdresstypFax", resourceCulture);
            }
        }
        
        internal static string AdresstypHausanschrift {
            get {
                return ResourceManager.GetString("AdresstypHausanschrift", resourceCulture);
            }
        }
        
        internal static string AdresstypHomepage {
            get {
                return ResourceManager.GetString("AdresstypHomepage", resourceCulture);
            }
        }
        
        internal static string AdresstypMobil {
            get {
                return ResourceManager.GetString("AdresstypMobil", resourceCulture);
            }
        }
        
        internal static string AdresstypPostfach {
            get {
                return ResourceManager.GetString("AdresstypPostfach", resourceCulture);
            }
        }
        
        internal static string AdresstypTelefon {
            get {
                return ResourceManager.GetString("AdresstypTelefon", resourceCulture);
            }
        }
        
        internal static string AggregierungFunktionAnzahl {
            get {
                return ResourceManager.GetString("AggregierungFunktionAnzahl", resourceCulture);
            }
        }
        
        internal static string AggregierungFunktionMaximum {
            get {
                return ResourceManager.GetString("AggregierungFunktionMaximum", resourceCulture);
            }
        }
        
        internal static string AggregierungFunktionMinimum {
            get {
                return ResourceManager.GetString("AggregierungFunktionMinimum", resourceCulture);
            }
        }
        
        internal static string AggregierungFunktionSumme {
            get {
                return ResourceManager.GetString("AggregierungFunktionSumme", resourceCulture);
            }
        }
        
        internal static string AktionFertigMeldungOffeneZeitbuchungenAbschliessen {
            get {
                return ResourceManager.GetString("AktionFertigMeldungOffeneZeitbuchungenAbschliessen", resourceCulture);
            }
        }
        
        internal static string AktionFertigMeldungOffeneZeitbuchungenVerhindern {
            get {
                return ResourceManager.GetString("AktionFertigMeldungOffeneZeitbuchungenVerhindern", resourceCulture);
            }
        }
        
        internal static string AktionProgrammendeZeiterfassungOffeneBuchungenAbschliessen {
            get {
                return ResourceManager.GetString("AktionProgrammendeZeiterfassungOffeneBuchungenAbschliessen", resourceCulture);
            }
        }
        
        internal static string AktionProgrammendeZeiterfassungOffeneBuchungenAbschliessenNachRueckfrage {
            get {
                return ResourceManager.GetString("AktionProgrammendeZeiterfassungOffeneBuchungenAbschliessenNachRueckfrage", resourceCulture);
            }
        }
        
        internal static string AktionProgrammendeZeiterfassungOffeneBuchungenNichtAbschliessen {
            get {
                return ResourceManager.GetString("AktionProgrammendeZeiterfassungOffeneBuchungenNichtAbschliessen", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypArbeitstagAnteilDi {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypArbeitstagAnteilDi", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypArbeitstagAnteilDo {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypArbeitstagAnteilDo", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypArbeitstagAnteilFr {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypArbeitstagAnteilFr", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypArbeitstagAnteilMi {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypArbeitstagAnteilMi", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypArbeitstagAnteilMo {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypArbeitstagAnteilMo", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypArbeitstagAnteilSa {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypArbeitstagAnteilSa", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypArbeitstagAnteilSo {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypArbeitstagAnteilSo", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypBundesland {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypBundesland", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypDefinitionAuftragsdatum {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypDefinitionAuftragsdatum", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypDefinitionWerkstattdurchgang {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypDefinitionWerkstattdurchgang", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypDrilldownLeereAusblenden {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypDrilldownLeereAusblenden", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypFensterBreite {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypFensterBreite", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypFensterHoehe {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypFensterHoehe", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypFensterX {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypFensterX", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypFensterY {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypFensterY", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerAbweichungGelbProzent {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerAbweichungGelbProzent", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerkennzahlenAnzahlLageristen {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerkennzahlenAnzahlLageristen", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerSollAnteilEilbestellungen {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerSollAnteilEilbestellungen", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerSollBruttoertragTeilZubehoer {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerSollBruttoertragTeilZubehoer", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerSollLagerumschlag {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerSollLagerumschlag", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerSollSchlafenderStock {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerSollSchlafenderStock", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerSollTeileOhneLagerort {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerSollTeileOhneLagerort", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerSollTeilerloesProWerkstattdurchgangBis {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerSollTeilerloesProWerkstattdurchgangBis", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerSollTeilerloesProWerkstattdurchgangVon {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerSollTeilerloesProWerkstattdurchgangVon", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerSollToterStock {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerSollToterStock", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerSollUmsatzProLagerist {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerSollUmsatzProLagerist", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLagerTeilerloesProWerkstattdurchgangTav {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLagerTeilerloesProWerkstattdurchgangTav", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLetzteAktiveSeite {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLetzteAktiveSeite", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLetzterAuftragsabgleich {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLetzterAuftragsabgleich", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypLetzterAuftragsabgleichZeiterfassung {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypLetzterAuftragsabgleichZeiterfassung", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypNurAbgerechneteAuftraege {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypNurAbgerechneteAuftraege", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypNurWerkstattAuftrag {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypNurWerkstattAuftrag", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceAbweichungGelbProzent {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceAbweichungGelbProzent", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceAqsWert {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceAqsWert", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceSollAqsBundesdurchschnitt {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceSollAqsBundesdurchschnitt", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceSollBruttoertragLohnerloese {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceSollBruttoertragLohnerloese", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceSollEffektivitaet {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceSollEffektivitaet", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceSollEffizienz {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceSollEffizienz", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceSollLohnerloeseProWerkstattdurchgangBis {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceSollLohnerloeseProWerkstattdurchgangBis", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceSollLohnerloeseProWerkstattdurchgangVon {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceSollLohnerloeseProWerkstattdurchgangVon", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceSollProduktivitaet {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceSollProduktivitaet", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceSollVerkaufteStundenProProduktivkraft {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceSollVerkaufteStundenProProduktivkraft", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceSollVerkaufteStundenProWerkstattdurchgang {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceSollVerkaufteStundenProWerkstattdurchgang", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypServiceStundenlohn {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypServiceStundenlohn", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypVormonatBisTag {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypVormonatBisTag", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypZeiteinheitSekunden {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypZeiteinheitSekunden", resourceCulture);
            }
        }
        
        internal static string AnalyseEinstellungTypZeitFte {
            get {
                return ResourceManager.GetString("AnalyseEinstellungTypZeitFte", resourceCulture);
            }
        }
        
        internal static string AnredeFirma {
            get {
                return ResourceManager.GetString("AnredeFirma", resourceCulture);
            }
        }
        
        internal static string AnredeFrau {
            get {
                return ResourceManager.GetString("AnredeFrau", resourceCulture);
            }
        }
        
        internal static string AnredeHerr {
            get {
                return ResourceManager.GetString("AnredeHerr", resourceCulture);
            }
        }
        
        internal static string AnredeKeineAngabe {
            get {
                return ResourceManager.GetString("AnredeKeineAngabe", resourceCulture);
            }
        }
        
        internal static string AppealActionCodeAdd {
            get {
                return ResourceManager.GetString("AppealActionCodeAdd", resourceCulture);
            }
        }
        
        internal static string AppealActionCodeChange {
            get {
                return ResourceManager.GetString("AppealActionCodeChange", resourceCulture);
            }
        }
        
        internal static string AppealActionCodeChargeBack {
            get {
                return ResourceManager.GetString("AppealActionCodeChargeBack", resourceCulture);
            }
        }
        
        internal static string AppealActionCodeReverseChargeBack {
            get {
                return ResourceManager.GetString("AppealActionCodeReverseChargeBack", resourceCulture);
            }
        }
        
        internal static string ArbeitsbereichDellenDruecken {
            get {
                return ResourceManager.GetString("ArbeitsbereichDellenDruecken", resourceCulture);
            }
        }
        
        internal static string ArbeitsbereichElektrik {
            get {
                return ResourceManager.GetString("ArbeitsbereichElektrik", resourceCulture);
            }
        }
        
        internal static string ArbeitsbereichKarosserie {
            get {
                return ResourceManager.GetString("ArbeitsbereichKarosserie", resourceCulture);
            }
        }
        
        internal static string ArbeitsbereichLack {
            get {
                return ResourceManager.GetString("ArbeitsbereichLack", resourceCulture);
            }
        }
        
        internal static string ArbeitsbereichMechanik {
            get {
                return ResourceManager.GetString("ArbeitsbereichMechanik", resourceCulture);
            }
        }
        
        internal static string ArbeitsbereichNichtDefiniert {
            get {
                return ResourceManager.GetString("ArbeitsbereichNichtDefiniert", resourceCulture);
            }
        }
        
        internal static string ArbeitsbereichSattlerei {
            get {
                return ResourceManager.GetString("ArbeitsbereichSattlerei", resourceCulture);
            }
        }
        
        internal static string ArbeitsbereichSonstige {
            get {
                return ResourceManager.GetString("ArbeitsbereichSonstige", resourceCulture);
            }
        }
        
        internal static string As5PotentialActionFlagEnumNeu {
            get {
                return ResourceManager.GetString("As5PotentialActionFlagEnumNeu", resourceCulture);
            }
        }
        
        internal static string As5PotentialActionFlagEnumUpdate {
            get {
                return ResourceManager.GetString("As5PotentialActionFlagEnumUpdate", resourceCulture);
            }
        }
        
        internal static string AuftragsdatumAnnahmedatum {
            get {
                return ResourceManager.GetString("AuftragsdatumAnnahmedatum", resourceCulture);
            }
        }
        
        internal static string AuftragsdatumErsteStempelung {
            get {
                return ResourceManager.GetString("AuftragsdatumErsteStempelung", resourceCulture);
            }
        }
        
        internal static string AuftragsdatumFertigdatum {
            get {
                return ResourceManager.GetString("AuftragsdatumFertigdatum", resourceCulture);
            }
        }
        
        internal static string AuftragsdatumLetzteStempelung {
            get {
                return ResourceManager.GetString("AuftragsdatumLetzteStempelung", resourceCulture);
            }
        }
        
        internal static string AuftragsdatumLieferdatum {
            get {
                return ResourceManager.GetString("AuftragsdatumLieferdatum", resourceCulture);
            }
        }
        
        internal static string AuftragsdatumRechnungsdatum {
            get {
                return ResourceManager.GetString("AuftragsdatumRechnungsdatum", resourceCulture);
            }
        }
        
        internal static string AusgabeumfangKorrektUndUnplausibel {
            get {
                return ResourceManager.GetString("AusgabeumfangKorrektUndUnplausibel", resourceCulture);
            }
        }
        
        internal static string AusgabeumfangNurKorrekt {
            get {
                return ResourceManager.GetString("AusgabeumfangNurKorrekt", resourceCulture);
            }
        }
        
        internal static string AusgabeumfangNurUnplausibel {
            get {
                return ResourceManager.GetString("AusgabeumfangNurUnplausibel", resourceCulture);
            }
        }
        
        internal static string AusgabeumfangUnbekannt {
            get {
                return ResourceManager.GetString("AusgabeumfangUnbekannt", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeApproved {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeApproved", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeCallCardCenter101 {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeCallCardCenter101", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeCallCardCenter102 {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeCallCardCenter102", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeCallCardCenter103 {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeCallCardCenter103", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeCallCardCenter104 {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeCallCardCenter104", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeCallCardCenter108 {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeCallCardCenter108", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeCallCardCenter110 {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeCallCardCenter110", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeCallCardCenter999 {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeCallCardCenter999", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeCardUsageLimitExceeded {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeCardUsageLimitExceeded", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeCmIdClientIdMismatch {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeCmIdClientIdMismatch", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeDeclined {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeDeclined", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeDefault {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeDefault", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeDuplicateAuthorization {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeDuplicateAuthorization", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeDuplicatePoNumberFound {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeDuplicatePoNumberFound", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeExpiredCard {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeExpiredCard", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInactiveBilledCustomer {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInactiveBilledCustomer", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInactiveCard {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInactiveCard", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInactiveCm {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInactiveCm", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInactiveCustomer {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInactiveCustomer", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInactiveMerchant {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInactiveMerchant", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidAuthorizationAmount {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidAuthorizationAmount", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidBusinessLine {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidBusinessLine", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidCardData {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidCardData", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidCardEntryMode {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidCardEntryMode", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidCardExpiry {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidCardExpiry", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidClientIdentifier {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidClientIdentifier", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidCmId {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidCmId", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidCurrency {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidCurrency", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidInvoiceNumber {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidInvoiceNumber", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidPoNumber {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidPoNumber", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidPoNumberLength {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidPoNumberLength", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidRequestString {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidRequestString", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidRequestType {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidRequestType", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidStringVersion {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidStringVersion", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidUnitNumberLength {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidUnitNumberLength", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeInvalidVinLength {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeInvalidVinLength", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeMissingAuthorizationAmount {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeMissingAuthorizationAmount", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeMissingCardData {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeMissingCardData", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeMissingCardEntryMode {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeMissingCardEntryMode", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeMissingCardExpiry {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeMissingCardExpiry", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeMissingCmId {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeMissingCmId", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeMissingCurrency {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeMissingCurrency", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeMissingInvoiceNumber {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeMissingInvoiceNumber", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeMissingRequestType {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeMissingRequestType", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeMissingStringVersion {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeMissingStringVersion", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodePoNumberIsRequired {
            get {
                return ResourceManager.GetString("AuthorizationResultCodePoNumberIsRequired", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeReferenceIdAlreadyUsed {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeReferenceIdAlreadyUsed", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeRelatedAuthNotFound {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeRelatedAuthNotFound", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeTestMerchant {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeTestMerchant", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeUnableToProcessRequest {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeUnableToProcessRequest", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeUnableToVoidRelatedAuth {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeUnableToVoidRelatedAuth", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeUnitNumberIsRequired {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeUnitNumberIsRequired", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeUnknownCard {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeUnknownCard", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeVinIsRequired {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeVinIsRequired", resourceCulture);
            }
        }
        
        internal static string AuthorizationResultCodeWenigstensEinFehler {
            get {
                return ResourceManager.GetString("AuthorizationResultCodeWenigstensEinFehler", resourceCulture);
            }
        }
        
        internal static string BarcodeTypEnumAuftrag {
            get {
                return ResourceManager.GetString("BarcodeTypEnumAuftrag", resourceCulture);
            }
        }
        
        internal static string BarcodeTypEnumPosition {
            get {
                return ResourceManager.GetString("BarcodeTypEnumPosition", resourceCulture);
            }
        }
        
        internal static string BarcodeTypEnumBefehl {
            get {
                return ResourceManager.GetString("BarcodeTypEnumBefehl", resourceCulture);
            }
        }
        
        internal static string BarcodeTypEnumEingriff {
            get {
                return ResourceManager.GetString("BarcodeTypEnumEingriff", resourceCulture);
            }
        }
        
        internal static string BarcodeTypEnumFahrgestellnummer {
            get {
                return ResourceManager.GetString("BarcodeTypEnumFahrgestellnummer", resourceCulture);
            }
        }
        
        internal static string BarcodeTypEnumInterneNummer {
            get {
                return ResourceManager.GetString("BarcodeTypEnumInterneNummer", resourceCulture);
            }
        }
        
        internal static string BarcodeTypEnumMechaniker {
            get {
                return ResourceManager.GetString("BarcodeTypEnumMechaniker", resourceCulture);
            }
        }
        
        internal static string BarcodingModusImsaFahrzeughandling {
            get {
                return ResourceManager.GetString("BarcodingModusImsaFahrzeughandling", resourceCulture);
            }
        }
        
        internal static string BarcodingModusWb3000Zeiterfassung {
            get {
                return ResourceManager.GetString("BarcodingModusWb3000Zeiterfassung", resourceCulture);
            }
        }
        
        internal static string BelegartAuftrag {
            get {
                return ResourceManager.GetString("BelegartAuftrag", resourceCulture);
            }
        }
        
        internal static string BelegartAuftragsbestaetigung {
            get {
                return ResourceManager.GetString("BelegartAuftragsbestaetigung", resourceCulture);
            }
        }
    }
}
