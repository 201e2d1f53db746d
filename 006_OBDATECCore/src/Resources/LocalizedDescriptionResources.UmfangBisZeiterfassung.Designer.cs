namespace OBDATEC.Core.Resources {
    internal partial class LocalizedDescriptionResources {

        internal static string UmfangNichtExportiert {
            get {
                return ResourceManager.GetString("UmfangNichtExportiert", resourceCulture);
            }
        }
        
        internal static string UmsatzsteuerkennzeichenAusland {
            get {
                return ResourceManager.GetString("UmsatzsteuerkennzeichenAusland", resourceCulture);
            }
        }
        
        internal static string UmsatzsteuerkennzeichenEUAusland {
            get {
                return ResourceManager.GetString("UmsatzsteuerkennzeichenEUAusland", resourceCulture);
            }
        }
        
        internal static string UmsatzsteuerkennzeichenInland {
            get {
                return ResourceManager.GetString("UmsatzsteuerkennzeichenInland", resourceCulture);
            }
        }
        
        internal static string UmsatzsteuerkennzeichenOrganschaft {
            get {
                return ResourceManager.GetString("UmsatzsteuerkennzeichenOrganschaft", resourceCulture);
            }
        }
        
        internal static string VehicleTypeBus {
            get {
                return ResourceManager.GetString("VehicleTypeBus", resourceCulture);
            }
        }
        
        internal static string VehicleTypeOther {
            get {
                return ResourceManager.GetString("VehicleTypeOther", resourceCulture);
            }
        }
        
        internal static string VehicleTypeRigid {
            get {
                return ResourceManager.GetString("VehicleTypeRigid", resourceCulture);
            }
        }
        
        internal static string VehicleTypeTractor {
            get {
                return ResourceManager.GetString("VehicleTypeTractor", resourceCulture);
            }
        }
        
        internal static string VehicleTypeTruckUnspecified {
            get {
                return ResourceManager.GetString("VehicleTypeTruckUnspecified", resourceCulture);
            }
        }
        
        internal static string VehicleTypeUnknown {
            get {
                return ResourceManager.GetString("VehicleTypeUnknown", resourceCulture);
            }
        }
        
        internal static string VehicleTypeVan {
            get {
                return ResourceManager.GetString("VehicleTypeVan", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitBarrel {
            get {
                return ResourceManager.GetString("VerkaufseinheitBarrel", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitBlock {
            get {
                return ResourceManager.GetString("VerkaufseinheitBlock", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitDefault {
            get {
                return ResourceManager.GetString("VerkaufseinheitDefault", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitEinheiten {
            get {
                return ResourceManager.GetString("VerkaufseinheitEinheiten", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitFuss {
            get {
                return ResourceManager.GetString("VerkaufseinheitFuss", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitGramm {
            get {
                return ResourceManager.GetString("VerkaufseinheitGramm", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitImperialGallon {
            get {
                return ResourceManager.GetString("VerkaufseinheitImperialGallon", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitImperialQuart {
            get {
                return ResourceManager.GetString("VerkaufseinheitImperialQuart", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitInch {
            get {
                return ResourceManager.GetString("VerkaufseinheitInch", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitKilogramm {
            get {
                return ResourceManager.GetString("VerkaufseinheitKilogramm", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitKilometer {
            get {
                return ResourceManager.GetString("VerkaufseinheitKilometer", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitLiter {
            get {
                return ResourceManager.GetString("VerkaufseinheitLiter", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitMeter {
            get {
                return ResourceManager.GetString("VerkaufseinheitMeter", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitMilliliter {
            get {
                return ResourceManager.GetString("VerkaufseinheitMilliliter", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitMillimeter {
            get {
                return ResourceManager.GetString("VerkaufseinheitMillimeter", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitPaar {
            get {
                return ResourceManager.GetString("VerkaufseinheitPaar", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitPfund {
            get {
                return ResourceManager.GetString("VerkaufseinheitPfund", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitSatz {
            get {
                return ResourceManager.GetString("VerkaufseinheitSatz", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitStueck {
            get {
                return ResourceManager.GetString("VerkaufseinheitStueck", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitStunde {
            get {
                return ResourceManager.GetString("VerkaufseinheitStunde", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitTag {
            get {
                return ResourceManager.GetString("VerkaufseinheitTag", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitTonne {
            get {
                return ResourceManager.GetString("VerkaufseinheitTonne", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitUnze {
            get {
                return ResourceManager.GetString("VerkaufseinheitUnze", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitUsGallon {
            get {
                return ResourceManager.GetString("VerkaufseinheitUsGallon", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitUsQuart {
            get {
                return ResourceManager.GetString("VerkaufseinheitUsQuart", resourceCulture);
            }
        }
        
        internal static string VerkaufseinheitZentimeter {
            get {
                return ResourceManager.GetString("VerkaufseinheitZentimeter", resourceCulture);
            }
        }
        
        internal static string ViewAuftragAuftragLaufendeNummer {
            get {
                return ResourceManager.GetString("ViewAuftragAuftragLaufendeNummer", resourceCulture);
            }
        }
        
        internal static string ViewEingriffBeschreibung {
            get {
                return ResourceManager.GetString("ViewEingriffBeschreibung", resourceCulture);
            }
        }
        
        internal static string ViewEingriffEingriffBuchstabe {
            get {
                return ResourceManager.GetString("ViewEingriffEingriffBuchstabe", resourceCulture);
            }
        }
        
        internal static string ViewEingriffEingriffLaufendeNummer {
            get {
                return ResourceManager.GetString("ViewEingriffEingriffLaufendeNummer", resourceCulture);
            }
        }
        
        internal static string ViewKundeAnrede {
            get {
                return ResourceManager.GetString("ViewKundeAnrede", resourceCulture);
            }
        }
        
        internal static string ViewKundeFirmaName {
            get {
                return ResourceManager.GetString("ViewKundeFirmaName", resourceCulture);
            }
        }
        
        internal static string ViewKundeFirmaNameZusatz {
            get {
                return ResourceManager.GetString("ViewKundeFirmaNameZusatz", resourceCulture);
            }
        }
        
        internal static string ViewKundeKundenGruppe {
            get {
                return ResourceManager.GetString("ViewKundeKundenGruppe", resourceCulture);
            }
        }
        
        internal static string ViewKundeKundennummer {
            get {
                return ResourceManager.GetString("ViewKundeKundennummer", resourceCulture);
            }
        }
        
        internal static string ViewKundeKurzname {
            get {
                return ResourceManager.GetString("ViewKundeKurzname", resourceCulture);
            }
        }
        
        internal static string ViewKundeNachname {
            get {
                return ResourceManager.GetString("ViewKundeNachname", resourceCulture);
            }
        }
        
        internal static string ViewKundeVorname {
            get {
                return ResourceManager.GetString("ViewKundeVorname", resourceCulture);
            }
        }
        
        internal static string ViewMechanikerMechanikerNr {
            get {
                return ResourceManager.GetString("ViewMechanikerMechanikerNr", resourceCulture);
            }
        }
        
        internal static string ViewMechanikerMechEinheiten {
            get {
                return ResourceManager.GetString("ViewMechanikerMechEinheiten", resourceCulture);
            }
        }
        
        internal static string ViewMechanikerName {
            get {
                return ResourceManager.GetString("ViewMechanikerName", resourceCulture);
            }
        }
        
        internal static string ViewPositionBezeichnung {
            get {
                return ResourceManager.GetString("ViewPositionBezeichnung", resourceCulture);
            }
        }
        
        internal static string ViewPositionLaufendeNummerPosition {
            get {
                return ResourceManager.GetString("ViewPositionLaufendeNummerPosition", resourceCulture);
            }
        }
        
        internal static string ViewPositionSchluessel {
            get {
                return ResourceManager.GetString("ViewPositionSchluessel", resourceCulture);
            }
        }
        
        internal static string ViewPositionSollzeit {
            get {
                return ResourceManager.GetString("ViewPositionSollzeit", resourceCulture);
            }
        }
        
        internal static string ViewStempelungAenderungFlag {
            get {
                return ResourceManager.GetString("ViewStempelungAenderungFlag", resourceCulture);
            }
        }
        
        internal static string ViewStempelungAnfang {
            get {
                return ResourceManager.GetString("ViewStempelungAnfang", resourceCulture);
            }
        }
        
        internal static string ViewStempelungDauer {
            get {
                return ResourceManager.GetString("ViewStempelungDauer", resourceCulture);
            }
        }
        
        internal static string ViewStempelungEnde {
            get {
                return ResourceManager.GetString("ViewStempelungEnde", resourceCulture);
            }
        }
        
        internal static string ViewStempelungRechnungsart {
            get {
                return ResourceManager.GetString("ViewStempelungRechnungsart", resourceCulture);
            }
        }
        
        internal static string ViewStempelungSollZeit {
            get {
                return ResourceManager.GetString("ViewStempelungSollZeit", resourceCulture);
            }
        }
        
        internal static string VorgangPostadresseTypLieferadresse {
            get {
                return ResourceManager.GetString("VorgangPostadresseTypLieferadresse", resourceCulture);
            }
        }
        
        internal static string VorgangPostadresseTypRechnungsadresse {
            get {
                return ResourceManager.GetString("VorgangPostadresseTypRechnungsadresse", resourceCulture);
            }
        }
        
        internal static string VorgangStatusBestaetigt {
            get {
                return ResourceManager.GetString("VorgangStatusBestaetigt", resourceCulture);
            }
        }
        
        internal static string VorgangStatusBezahlt {
            get {
                return ResourceManager.GetString("VorgangStatusBezahlt", resourceCulture);
            }
        }
        
        internal static string VorgangStatusEndabnahme {
            get {
                return ResourceManager.GetString("VorgangStatusEndabnahme", resourceCulture);
            }
        }
        
        internal static string VorgangStatusErfasst {
            get {
                return ResourceManager.GetString("VorgangStatusErfasst", resourceCulture);
            }
        }
        
        internal static string VorgangStatusInBearbeitung {
            get {
                return ResourceManager.GetString("VorgangStatusInBearbeitung", resourceCulture);
            }
        }
        
        internal static string VorgangStatusNacharbeit {
            get {
                return ResourceManager.GetString("VorgangStatusNacharbeit", resourceCulture);
            }
        }
        
        internal static string VorgangStatusRechnungFreigegeben {
            get {
                return ResourceManager.GetString("VorgangStatusRechnungFreigegeben", resourceCulture);
            }
        }
        
        internal static string VorgangStatusRechnungGestellt {
            get {
                return ResourceManager.GetString("VorgangStatusRechnungGestellt", resourceCulture);
            }
        }
        
        internal static string VorgangStatusTeilbezahlt {
            get {
                return ResourceManager.GetString("VorgangStatusTeilbezahlt", resourceCulture);
            }
        }
        
        internal static string VorgangStatusUnbekannt {
            get {
                return ResourceManager.GetString("VorgangStatusUnbekannt", resourceCulture);
            }
        }
        
        internal static string VorgangStatusVerplant {
            get {
                return ResourceManager.GetString("VorgangStatusVerplant", resourceCulture);
            }
        }
        
        internal static string VorgangStatusVorgangFreigegeben {
            get {
                return ResourceManager.GetString("VorgangStatusVorgangFreigegeben", resourceCulture);
            }
        }
        
        internal static string VorgangTypAlle {
            get {
                return ResourceManager.GetString("VorgangTypAlle", resourceCulture);
            }
        }
        
        internal static string VorgangTypAllgemeinerVorgang {
            get {
                return ResourceManager.GetString("VorgangTypAllgemeinerVorgang", resourceCulture);
            }
        }
        
        internal static string VorgangTypAngebot {
            get {
                return ResourceManager.GetString("VorgangTypAngebot", resourceCulture);
            }
        }
        
        internal static string VorgangTypGutschrift {
            get {
                return ResourceManager.GetString("VorgangTypGutschrift", resourceCulture);
            }
        }
        
        internal static string VorgangTypKostenvoranschlag {
            get {
                return ResourceManager.GetString("VorgangTypKostenvoranschlag", resourceCulture);
            }
        }
        
        internal static string VorgangTypRechnung {
            get {
                return ResourceManager.GetString("VorgangTypRechnung", resourceCulture);
            }
        }
        
        internal static string VorgangTypTeileverkauf {
            get {
                return ResourceManager.GetString("VorgangTypTeileverkauf", resourceCulture);
            }
        }
        
        internal static string VorgangTypWerkstattauftrag {
            get {
                return ResourceManager.GetString("VorgangTypWerkstattauftrag", resourceCulture);
            }
        }
        
        internal static string Wb3000ArbeitswertTypEnumEigen {
            get {
                return ResourceManager.GetString("Wb3000ArbeitswertTypEnumEigen", resourceCulture);
            }
        }
        
        internal static string Wb3000ArbeitswertTypEnumHersteller {
            get {
                return ResourceManager.GetString("Wb3000ArbeitswertTypEnumHersteller", resourceCulture);
            }
        }
        
        internal static string Wb3000AuftragsartGutschrift {
            get {
                return ResourceManager.GetString("Wb3000AuftragsartGutschrift", resourceCulture);
            }
        }
        
        internal static string Wb3000AuftragsartKostenvoranschlag {
            get {
                return ResourceManager.GetString("Wb3000AuftragsartKostenvoranschlag", resourceCulture);
            }
        }
        
        internal static string Wb3000AuftragsartRechnung {
            get {
                return ResourceManager.GetString("Wb3000AuftragsartRechnung", resourceCulture);
            }
        }
        
        internal static string Wb3000FahrzeugArtAlle {
            get {
                return ResourceManager.GetString("Wb3000FahrzeugArtAlle", resourceCulture);
            }
        }
        
        internal static string Wb3000FahrzeugArtGebrauchtDifferenzbesteuert {
            get {
                return ResourceManager.GetString("Wb3000FahrzeugArtGebrauchtDifferenzbesteuert", resourceCulture);
            }
        }
        
        internal static string Wb3000FahrzeugArtGebrauchtDifferenzbesteuertVerkauft {
            get {
                return ResourceManager.GetString("Wb3000FahrzeugArtGebrauchtDifferenzbesteuertVerkauft", resourceCulture);
            }
        }
        
        internal static string Wb3000FahrzeugArtGebrauchtMitMwSt {
            get {
                return ResourceManager.GetString("Wb3000FahrzeugArtGebrauchtMitMwSt", resourceCulture);
            }
        }
        
        internal static string Wb3000FahrzeugArtGebrauchtMitMwStVerkauft {
            get {
                return ResourceManager.GetString("Wb3000FahrzeugArtGebrauchtMitMwStVerkauft", resourceCulture);
            }
        }
        
        internal static string Wb3000FahrzeugArtNeu {
            get {
                return ResourceManager.GetString("Wb3000FahrzeugArtNeu", resourceCulture);
            }
        }
        
        internal static string Wb3000FahrzeugArtNeuVerkauft {
            get {
                return ResourceManager.GetString("Wb3000FahrzeugArtNeuVerkauft", resourceCulture);
            }
        }
        
        internal static string Wb3000ModulKein {
            get {
                return ResourceManager.GetString("Wb3000ModulKein", resourceCulture);
            }
        }
        
        internal static string Wb3000ModulReifenlager {
            get {
                return ResourceManager.GetString("Wb3000ModulReifenlager", resourceCulture);
            }
        }
        
        internal static string Wb3000ModulTerminplaner {
            get {
                return ResourceManager.GetString("Wb3000ModulTerminplaner", resourceCulture);
            }
        }
        
        internal static string Wb3000ModulZeiterfassung {
            get {
                return ResourceManager.GetString("Wb3000ModulZeiterfassung", resourceCulture);
            }
        }
        
        internal static string Wb3000SuchfeldEnumAlle {
            get {
                return ResourceManager.GetString("Wb3000SuchfeldEnumAlle", resourceCulture);
            }
        }
        
        internal static string Wb3000SuchfeldEnumArtikelnummer {
            get {
                return ResourceManager.GetString("Wb3000SuchfeldEnumArtikelnummer", resourceCulture);
            }
        }
        
        internal static string Wb3000SuchfeldEnumExterneArbeitswertNummer {
            get {
                return ResourceManager.GetString("Wb3000SuchfeldEnumExterneArbeitswertNummer", resourceCulture);
            }
        }
        
        internal static string Wb3000SuchfeldEnumFahrgestellnummer {
            get {
                return ResourceManager.GetString("Wb3000SuchfeldEnumFahrgestellnummer", resourceCulture);
            }
        }
        
        internal static string Wb3000SuchfeldEnumInterneArbeitswertNummer {
            get {
                return ResourceManager.GetString("Wb3000SuchfeldEnumInterneArbeitswertNummer", resourceCulture);
            }
        }
        
        internal static string Wb3000SuchfeldEnumKundennummer {
            get {
                return ResourceManager.GetString("Wb3000SuchfeldEnumKundennummer", resourceCulture);
            }
        }
        
        internal static string Wb3000SuchfeldEnumKurzbezeichnung {
            get {
                return ResourceManager.GetString("Wb3000SuchfeldEnumKurzbezeichnung", resourceCulture);
            }
        }
        
        internal static string Wb3000SuchfeldEnumKurzname {
            get {
                return ResourceManager.GetString("Wb3000SuchfeldEnumKurzname", resourceCulture);
            }
        }
        
        internal static string Wb3000SuchfeldEnumPolKennzeichen {
            get {
                return ResourceManager.GetString("Wb3000SuchfeldEnumPolKennzeichen", resourceCulture);
            }
        }
        
        internal static string Wb3000SuchfeldEnumSortiernummer {
            get {
                return ResourceManager.GetString("Wb3000SuchfeldEnumSortiernummer", resourceCulture);
            }
        }
        
        internal static string Wb3000TeilTypEnumEigen {
            get {
                return ResourceManager.GetString("Wb3000TeilTypEnumEigen", resourceCulture);
            }
        }
        
        internal static string Wb3000TeilTypEnumHersteller {
            get {
                return ResourceManager.GetString("Wb3000TeilTypEnumHersteller", resourceCulture);
            }
        }
        
        internal static string Wb3000ZeiterfassungInternArbeitsbeginn {
            get {
                return ResourceManager.GetString("Wb3000ZeiterfassungInternArbeitsbeginn", resourceCulture);
            }
        }
        
        internal static string Wb3000ZeiterfassungInternEndeLaufendeArbeit {
            get {
                return ResourceManager.GetString("Wb3000ZeiterfassungInternEndeLaufendeArbeit", resourceCulture);
            }
        }
        
        internal static string Wb3000ZeiterfassungInternFeierabend {
            get {
                return ResourceManager.GetString("Wb3000ZeiterfassungInternFeierabend", resourceCulture);
            }
        }
        
        internal static string Wb3000ZeiterfassungInternFeiertag {
            get {
                return ResourceManager.GetString("Wb3000ZeiterfassungInternFeiertag", resourceCulture);
            }
        }
        
        internal static string Wb3000ZeiterfassungInternKrank {
            get {
                return ResourceManager.GetString("Wb3000ZeiterfassungInternKrank", resourceCulture);
            }
        }
        
        internal static string Wb3000ZeiterfassungInternPause {
            get {
                return ResourceManager.GetString("Wb3000ZeiterfassungInternPause", resourceCulture);
            }
        }
        
        internal static string Wb3000ZeiterfassungInternPauseEnde {
            get {
                return ResourceManager.GetString("Wb3000ZeiterfassungInternPauseEnde", resourceCulture);
            }
        }
        
        internal static string Wb3000ZeiterfassungInternUnbezahltAbwesend {
            get {
                return ResourceManager.GetString("Wb3000ZeiterfassungInternUnbezahltAbwesend", resourceCulture);
            }
        }
        
        internal static string Wb3000ZeiterfassungInternUrlaub {
            get {
                return ResourceManager.GetString("Wb3000ZeiterfassungInternUrlaub", resourceCulture);
            }
        }
        
        internal static string WerkstattauftragDefinitionImmerFragen {
            get {
                return ResourceManager.GetString("WerkstattauftragDefinitionImmerFragen", resourceCulture);
            }
        }
        
        internal static string WerkstattauftragDefinitionImmerWerkstattauftrag {
            get {
                return ResourceManager.GetString("WerkstattauftragDefinitionImmerWerkstattauftrag", resourceCulture);
            }
        }
        
        internal static string WerkstattauftragDefinitionNieWerkstattauftrag {
            get {
                return ResourceManager.GetString("WerkstattauftragDefinitionNieWerkstattauftrag", resourceCulture);
            }
        }
        
        internal static string WindowsVersionUnbekannt {
            get {
                return ResourceManager.GetString("WindowsVersionUnbekannt", resourceCulture);
            }
        }
        
        internal static string WindowsVersionVista {
            get {
                return ResourceManager.GetString("WindowsVersionVista", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_1511 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_1511", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_1607 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_1607", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_1507 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_1507", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_1703 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_1703", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_1709 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_1709", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_1803 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_1803", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_1809 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_1809", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_1903 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_1903", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_1909 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_1909", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_2004 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_2004", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_20H2 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_20H2", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_21H1 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_21H1", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_21H2 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_21H2", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10_22H2 {
            get {
                return ResourceManager.GetString("WindowsVersionWin10_22H2", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin10OrHigher {
            get {
                return ResourceManager.GetString("WindowsVersionWin10OrHigher", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin11_21H2 {
            get {
                return ResourceManager.GetString("WindowsVersionWin11_21H2", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin11_22H2 {
            get {
                return ResourceManager.GetString("WindowsVersionWin11_22H2", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin2000 {
            get {
                return ResourceManager.GetString("WindowsVersionWin2000", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin7 {
            get {
                return ResourceManager.GetString("WindowsVersionWin7", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin8 {
            get {
                return ResourceManager.GetString("WindowsVersionWin8", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin81Update1 {
            get {
                return ResourceManager.GetString("WindowsVersionWin81Update1", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin95Release1 {
            get {
                return ResourceManager.GetString("WindowsVersionWin95Release1", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin95Release2 {
            get {
                return ResourceManager.GetString("WindowsVersionWin95Release2", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin95Release21 {
            get {
                return ResourceManager.GetString("WindowsVersionWin95Release21", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin98 {
            get {
                return ResourceManager.GetString("WindowsVersionWin98", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWin98Edition2 {
            get {
                return ResourceManager.GetString("WindowsVersionWin98Edition2", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinMe {
            get {
                return ResourceManager.GetString("WindowsVersionWinMe", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinSrv2003 {
            get {
                return ResourceManager.GetString("WindowsVersionWinSrv2003", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinSrv2008 {
            get {
                return ResourceManager.GetString("WindowsVersionWinSrv2008", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinSrv2008R2 {
            get {
                return ResourceManager.GetString("WindowsVersionWinSrv2008R2", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinSrv2012 {
            get {
                return ResourceManager.GetString("WindowsVersionWinSrv2012", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinSrv2012R2 {
            get {
                return ResourceManager.GetString("WindowsVersionWinSrv2012R2", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinSrv2016 {
            get {
                return ResourceManager.GetString("WindowsVersionWinSrv2016", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinSrv2016OrHigher {
            get {
                return ResourceManager.GetString("WindowsVersionWinSrv2016OrHigher", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinSrv2019 {
            get {
                return ResourceManager.GetString("WindowsVersionWinSrv2019", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinSrv2022 {
            get {
                return ResourceManager.GetString("WindowsVersionWinSrv2022", resourceCulture);
            }
        }
        
        internal static string WindowsVersionWinXp {
            get {
                return ResourceManager.GetString("WindowsVersionWinXp", resourceCulture);
            }
        }
        
        internal static string WochentagDienstag {
            get {
                return ResourceManager.GetString("WochentagDienstag", resourceCulture);
            }
        }
        
        internal static string WochentagDonnerstag {
            get {
                return ResourceManager.GetString("WochentagDonnerstag", resourceCulture);
            }
        }
        
        internal static string WochentagFreitag {
            get {
                return ResourceManager.GetString("WochentagFreitag", resourceCulture);
            }
        }
        
        internal static string WochentagMittwoch {
            get {
                return ResourceManager.GetString("WochentagMittwoch", resourceCulture);
            }
        }
        
        internal static string WochentagMontag {
            get {
                return ResourceManager.GetString("WochentagMontag", resourceCulture);
            }
        }
        
        internal static string WochentagSamstag {
            get {
                return ResourceManager.GetString("WochentagSamstag", resourceCulture);
            }
        }
        
        internal static string WochentagSonntag {
            get {
                return ResourceManager.GetString("WochentagSonntag", resourceCulture);
            }
        }
        
        internal static string WochentagWerktage {
            get {
                return ResourceManager.GetString("WochentagWerktage", resourceCulture);
            }
        }
        
        internal static string ZahlFormatSpecifierAllgemein {
            get {
                return ResourceManager.GetString("ZahlFormatSpecifierAllgemein", resourceCulture);
            }
        }
        
        internal static string ZahlFormatSpecifierExponential {
            get {
                return ResourceManager.GetString("ZahlFormatSpecifierExponential", resourceCulture);
            }
        }
        
        internal static string ZahlFormatSpecifierFestkomma {
            get {
                return ResourceManager.GetString("ZahlFormatSpecifierFestkomma", resourceCulture);
            }
        }
        
        internal static string ZahlFormatSpecifierGanzzahl {
            get {
                return ResourceManager.GetString("ZahlFormatSpecifierGanzzahl", resourceCulture);
            }
        }
        
        internal static string ZahlFormatSpecifierHexadezimal {
            get {
                return ResourceManager.GetString("ZahlFormatSpecifierHexadezimal", resourceCulture);
            }
        }
        
        internal static string ZahlFormatSpecifierNummerisch {
            get {
                return ResourceManager.GetString("ZahlFormatSpecifierNummerisch", resourceCulture);
            }
        }
        
        internal static string ZahlFormatSpecifierProzent {
            get {
                return ResourceManager.GetString("ZahlFormatSpecifierProzent", resourceCulture);
            }
        }
        
        internal static string ZahlFormatSpecifierWaehrung {
            get {
                return ResourceManager.GetString("ZahlFormatSpecifierWaehrung", resourceCulture);
            }
        }
        
        internal static string ZeitbuchungEbeneAuftrag {
            get {
                return ResourceManager.GetString("ZeitbuchungEbeneAuftrag", resourceCulture);
            }
        }
        
        internal static string ZeitbuchungEbeneEingriff {
            get {
                return ResourceManager.GetString("ZeitbuchungEbeneEingriff", resourceCulture);
            }
        }
        
        internal static string ZeitbuchungEbenePosition {
            get {
                return ResourceManager.GetString("ZeitbuchungEbenePosition", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungAuftragSortierungAnnahmedatum {
            get {
                return ResourceManager.GetString("ZeiterfassungAuftragSortierungAnnahmedatum", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungAuftragSortierungAuftragsnummer {
            get {
                return ResourceManager.GetString("ZeiterfassungAuftragSortierungAuftragsnummer", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungAuftragSortierungFahrzeugtyp {
            get {
                return ResourceManager.GetString("ZeiterfassungAuftragSortierungFahrzeugtyp", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungAuftragSortierungKundeName {
            get {
                return ResourceManager.GetString("ZeiterfassungAuftragSortierungKundeName", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungAuftragSortierungKundeNummer {
            get {
                return ResourceManager.GetString("ZeiterfassungAuftragSortierungKundeNummer", resourceCulture);
            }
        }
        
        internal static string ZeiterfassungAuftragSortierungPolKz {
            get {
                return ResourceManager.GetString("ZeiterfassungAuftragSortierungPolKz", resourceCulture);
            }
        }
    }
}
