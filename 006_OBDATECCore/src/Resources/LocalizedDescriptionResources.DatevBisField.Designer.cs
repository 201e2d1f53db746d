namespace OBDATEC.Core.Resources {
    internal partial class LocalizedDescriptionResources {

        internal static string DatevRechnungslegungszweckIfrs {
            get {
                return ResourceManager.GetString("DatevRechnungslegungszweckIfrs", resourceCulture);
            }
        }
        
        internal static string DatevRechnungslegungszweckKalkulatorik {
            get {
                return ResourceManager.GetString("DatevRechnungslegungszweckKalkulatorik", resourceCulture);
            }
        }
        
        internal static string DatevRechnungslegungszweckReserviert11 {
            get {
                return ResourceManager.GetString("DatevRechnungslegungszweckReserviert11", resourceCulture);
            }
        }
        
        internal static string DatevRechnungslegungszweckReserviert12 {
            get {
                return ResourceManager.GetString("DatevRechnungslegungszweckReserviert12", resourceCulture);
            }
        }
        
        internal static string DatevRechnungslegungszweckSteuerrecht {
            get {
                return ResourceManager.GetString("DatevRechnungslegungszweckSteuerrecht", resourceCulture);
            }
        }
        
        internal static string DatevRechnungslegungszweckUnabhaengig {
            get {
                return ResourceManager.GetString("DatevRechnungslegungszweckUnabhaengig", resourceCulture);
            }
        }
        
        internal static string DatumVergleichsoperatorAusserhalb {
            get {
                return ResourceManager.GetString("DatumVergleichsoperatorAusserhalb", resourceCulture);
            }
        }
        
        internal static string DatumVergleichsoperatorGroesser {
            get {
                return ResourceManager.GetString("DatumVergleichsoperatorGroesser", resourceCulture);
            }
        }
        
        internal static string DatumVergleichsoperatorGroesserGleich {
            get {
                return ResourceManager.GetString("DatumVergleichsoperatorGroesserGleich", resourceCulture);
            }
        }
        
        internal static string DatumVergleichsoperatorIstIdentisch {
            get {
                return ResourceManager.GetString("DatumVergleichsoperatorIstIdentisch", resourceCulture);
            }
        }
        
        internal static string DatumVergleichsoperatorKleiner {
            get {
                return ResourceManager.GetString("DatumVergleichsoperatorKleiner", resourceCulture);
            }
        }
        
        internal static string DatumVergleichsoperatorKleinerGleich {
            get {
                return ResourceManager.GetString("DatumVergleichsoperatorKleinerGleich", resourceCulture);
            }
        }
        
        internal static string DatumVergleichsoperatorZwischen {
            get {
                return ResourceManager.GetString("DatumVergleichsoperatorZwischen", resourceCulture);
            }
        }
        
        internal static string DbStatusAktiv {
            get {
                return ResourceManager.GetString("DbStatusAktiv", resourceCulture);
            }
        }
        
        internal static string DbStatusGeloescht {
            get {
                return ResourceManager.GetString("DbStatusGeloescht", resourceCulture);
            }
        }
        
        internal static string DefinitionWerkstattdurchgangAuftrag {
            get {
                return ResourceManager.GetString("DefinitionWerkstattdurchgangAuftrag", resourceCulture);
            }
        }
        
        internal static string DefinitionWerkstattdurchgangEchtUeberschneiden {
            get {
                return ResourceManager.GetString("DefinitionWerkstattdurchgangEchtUeberschneiden", resourceCulture);
            }
        }
        
        internal static string DefinitionWerkstattdurchgangFolgeauftragFolgetag {
            get {
                return ResourceManager.GetString("DefinitionWerkstattdurchgangFolgeauftragFolgetag", resourceCulture);
            }
        }
        
        internal static string DefinitionWerkstattdurchgangFolgeauftragGleicherTag {
            get {
                return ResourceManager.GetString("DefinitionWerkstattdurchgangFolgeauftragGleicherTag", resourceCulture);
            }
        }
        
        internal static string DialogRechtDemo {
            get {
                return ResourceManager.GetString("DialogRechtDemo", resourceCulture);
            }
        }
        
        internal static string DialogRechtKeineRechte {
            get {
                return ResourceManager.GetString("DialogRechtKeineRechte", resourceCulture);
            }
        }
        
        internal static string DialogRechtLesen {
            get {
                return ResourceManager.GetString("DialogRechtLesen", resourceCulture);
            }
        }
        
        internal static string DialogRechtLoeschen {
            get {
                return ResourceManager.GetString("DialogRechtLoeschen", resourceCulture);
            }
        }
        
        internal static string DialogRechtNichtGesetzt {
            get {
                return ResourceManager.GetString("DialogRechtNichtGesetzt", resourceCulture);
            }
        }
        
        internal static string DialogRechtSchreiben {
            get {
                return ResourceManager.GetString("DialogRechtSchreiben", resourceCulture);
            }
        }
        
        internal static string DialogRechtVerwalten {
            get {
                return ResourceManager.GetString("DialogRechtVerwalten", resourceCulture);
            }
        }
        
        internal static string DokumentBereichAlle {
            get {
                return ResourceManager.GetString("DokumentBereichAlle", resourceCulture);
            }
        }
        
        internal static string DokumentBereichDetailbereich {
            get {
                return ResourceManager.GetString("DokumentBereichDetailbereich", resourceCulture);
            }
        }
        
        internal static string DokumentBereichDokumentfuss {
            get {
                return ResourceManager.GetString("DokumentBereichDokumentfuss", resourceCulture);
            }
        }
        
        internal static string DokumentBereichDokumentkopf {
            get {
                return ResourceManager.GetString("DokumentBereichDokumentkopf", resourceCulture);
            }
        }
        
        internal static string DokumentBereichGruppenfuss {
            get {
                return ResourceManager.GetString("DokumentBereichGruppenfuss", resourceCulture);
            }
        }
        
        internal static string DokumentBereichGruppenkopf {
            get {
                return ResourceManager.GetString("DokumentBereichGruppenkopf", resourceCulture);
            }
        }
        
        internal static string DokumentBereichKeine {
            get {
                return ResourceManager.GetString("DokumentBereichKeine", resourceCulture);
            }
        }
        
        internal static string DokumentBereichSeitenfuss {
            get {
                return ResourceManager.GetString("DokumentBereichSeitenfuss", resourceCulture);
            }
        }
        
        internal static string DokumentBereichSeitenkopf {
            get {
                return ResourceManager.GetString("DokumentBereichSeitenkopf", resourceCulture);
            }
        }
        
        internal static string EingriffPositionTypArbeit {
            get {
                return ResourceManager.GetString("EingriffPositionTypArbeit", resourceCulture);
            }
        }
        
        internal static string EingriffPositionTypFahrzeug {
            get {
                return ResourceManager.GetString("EingriffPositionTypFahrzeug", resourceCulture);
            }
        }
        
        internal static string EingriffPositionTypLeerzeile {
            get {
                return ResourceManager.GetString("EingriffPositionTypLeerzeile", resourceCulture);
            }
        }
        
        internal static string EingriffPositionTypNeueSeite {
            get {
                return ResourceManager.GetString("EingriffPositionTypNeueSeite", resourceCulture);
            }
        }
        
        internal static string EingriffPositionTypTeil {
            get {
                return ResourceManager.GetString("EingriffPositionTypTeil", resourceCulture);
            }
        }
        
        internal static string EingriffPositionTypText {
            get {
                return ResourceManager.GetString("EingriffPositionTypText", resourceCulture);
            }
        }
        
        internal static string EingriffStatusEndabnahme {
            get {
                return ResourceManager.GetString("EingriffStatusEndabnahme", resourceCulture);
            }
        }
        
        internal static string EingriffStatusEndabnahmeErfolgreich {
            get {
                return ResourceManager.GetString("EingriffStatusEndabnahmeErfolgreich", resourceCulture);
            }
        }
        
        internal static string EingriffStatusErfasst {
            get {
                return ResourceManager.GetString("EingriffStatusErfasst", resourceCulture);
            }
        }
        
        internal static string EingriffStatusFreigegeben {
            get {
                return ResourceManager.GetString("EingriffStatusFreigegeben", resourceCulture);
            }
        }
        
        internal static string EingriffStatusInBearbeitung {
            get {
                return ResourceManager.GetString("EingriffStatusInBearbeitung", resourceCulture);
            }
        }
        
        internal static string EingriffStatusVerplant {
            get {
                return ResourceManager.GetString("EingriffStatusVerplant", resourceCulture);
            }
        }
        
        internal static string EMailAdressTypAn {
            get {
                return ResourceManager.GetString("EMailAdressTypAn", resourceCulture);
            }
        }
        
        internal static string EMailAdressTypBCC {
            get {
                return ResourceManager.GetString("EMailAdressTypBCC", resourceCulture);
            }
        }
        
        internal static string EMailAdressTypCC {
            get {
                return ResourceManager.GetString("EMailAdressTypCC", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodeAccordingToDeliverySchedule {
            get {
                return ResourceManager.GetString("EpsDeliveryCodeAccordingToDeliverySchedule", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodeAsSoonAsPossible {
            get {
                return ResourceManager.GetString("EpsDeliveryCodeAsSoonAsPossible", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodeNextDayDelivery {
            get {
                return ResourceManager.GetString("EpsDeliveryCodeNextDayDelivery", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodePartsConsignment {
            get {
                return ResourceManager.GetString("EpsDeliveryCodePartsConsignment", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodePartsInvoice {
            get {
                return ResourceManager.GetString("EpsDeliveryCodePartsInvoice", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodePartsOrderArrived {
            get {
                return ResourceManager.GetString("EpsDeliveryCodePartsOrderArrived", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodePartsOrderConfirmation {
            get {
                return ResourceManager.GetString("EpsDeliveryCodePartsOrderConfirmation", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodePartsOrderEntry {
            get {
                return ResourceManager.GetString("EpsDeliveryCodePartsOrderEntry", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodeSameDayDelivery {
            get {
                return ResourceManager.GetString("EpsDeliveryCodeSameDayDelivery", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodeUnknown {
            get {
                return ResourceManager.GetString("EpsDeliveryCodeUnknown", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodeUnknown1 {
            get {
                return ResourceManager.GetString("EpsDeliveryCodeUnknown1", resourceCulture);
            }
        }
        
        internal static string EpsDeliveryCodeUnplannedDelivery {
            get {
                return ResourceManager.GetString("EpsDeliveryCodeUnplannedDelivery", resourceCulture);
            }
        }
        
        internal static string EpsPartsOrderMessageTypeLpi1 {
            get {
                return ResourceManager.GetString("EpsPartsOrderMessageTypeLpi1", resourceCulture);
            }
        }
        
        internal static string EpsPartsOrderMessageTypeLpi2 {
            get {
                return ResourceManager.GetString("EpsPartsOrderMessageTypeLpi2", resourceCulture);
            }
        }
        
        internal static string EpsPartsOrderMessageTypeLpi2Und3 {
            get {
                return ResourceManager.GetString("EpsPartsOrderMessageTypeLpi2Und3", resourceCulture);
            }
        }
        
        internal static string EpsPartsOrderMessageTypeLpi3 {
            get {
                return ResourceManager.GetString("EpsPartsOrderMessageTypeLpi3", resourceCulture);
            }
        }
        
        internal static string EpsPartsOrderMessageTypeLpi5 {
            get {
                return ResourceManager.GetString("EpsPartsOrderMessageTypeLpi5", resourceCulture);
            }
        }
        
        internal static string EpsPartsOrderMessageTypeLpie {
            get {
                return ResourceManager.GetString("EpsPartsOrderMessageTypeLpie", resourceCulture);
            }
        }
        
        internal static string EpsPartsOrderMessageTypeUnknown {
            get {
                return ResourceManager.GetString("EpsPartsOrderMessageTypeUnknown", resourceCulture);
            }
        }
        
        internal static string ExportUmfangAbgeschlossen {
            get {
                return ResourceManager.GetString("ExportUmfangAbgeschlossen", resourceCulture);
            }
        }
        
        internal static string ExportUmfangBestandOk {
            get {
                return ResourceManager.GetString("ExportUmfangBestandOk", resourceCulture);
            }
        }
        
        internal static string ExportUmfangGezaehltNichtVorhanden {
            get {
                return ResourceManager.GetString("ExportUmfangGezaehltNichtVorhanden", resourceCulture);
            }
        }
        
        internal static string ExportUmfangKeine {
            get {
                return ResourceManager.GetString("ExportUmfangKeine", resourceCulture);
            }
        }
        
        internal static string ExportUmfangNichtGezaehlt {
            get {
                return ResourceManager.GetString("ExportUmfangNichtGezaehlt", resourceCulture);
            }
        }
        
        internal static string ExportUmfangOffen {
            get {
                return ResourceManager.GetString("ExportUmfangOffen", resourceCulture);
            }
        }
        
        internal static string ExportUmfangSchwund {
            get {
                return ResourceManager.GetString("ExportUmfangSchwund", resourceCulture);
            }
        }
        
        internal static string ExportUmfangZuwachs {
            get {
                return ResourceManager.GetString("ExportUmfangZuwachs", resourceCulture);
            }
        }
        
        internal static string FabrikatAlfa {
            get {
                return ResourceManager.GetString("FabrikatAlfa", resourceCulture);
            }
        }
        
        internal static string FabrikatAstonMartin {
            get {
                return ResourceManager.GetString("FabrikatAstonMartin", resourceCulture);
            }
        }
        
        internal static string FabrikatAstra {
            get {
                return ResourceManager.GetString("FabrikatAstra", resourceCulture);
            }
        }
        
        internal static string FabrikatAvia {
            get {
                return ResourceManager.GetString("FabrikatAvia", resourceCulture);
            }
        }
        
        internal static string FabrikatBedford {
            get {
                return ResourceManager.GetString("FabrikatBedford", resourceCulture);
            }
        }
        
        internal static string FabrikatBMC {
            get {
                return ResourceManager.GetString("FabrikatBMC", resourceCulture);
            }
        }
        
        internal static string FabrikatBmw {
            get {
                return ResourceManager.GetString("FabrikatBmw", resourceCulture);
            }
        }
        
        internal static string FabrikatBmwMotorrad {
            get {
                return ResourceManager.GetString("FabrikatBmwMotorrad", resourceCulture);
            }
        }
        
        internal static string FabrikatCitroen {
            get {
                return ResourceManager.GetString("FabrikatCitroen", resourceCulture);
            }
        }
        
        internal static string FabrikatDafTrucksAutomobiles {
            get {
                return ResourceManager.GetString("FabrikatDafTrucksAutomobiles", resourceCulture);
            }
        }
        
        internal static string FabrikatDennis {
            get {
                return ResourceManager.GetString("FabrikatDennis", resourceCulture);
            }
        }
        
        internal static string FabrikatDeutscheBank {
            get {
                return ResourceManager.GetString("FabrikatDeutscheBank", resourceCulture);
            }
        }
        
        internal static string FabrikatDsAutomobiles {
            get {
                return ResourceManager.GetString("FabrikatDsAutomobiles", resourceCulture);
            }
        }
        
        internal static string FabrikatERF {
            get {
                return ResourceManager.GetString("FabrikatERF", resourceCulture);
            }
        }
        
        internal static string FabrikatFoden {
            get {
                return ResourceManager.GetString("FabrikatFoden", resourceCulture);
            }
        }
        
        internal static string FabrikatGAZ {
            get {
                return ResourceManager.GetString("FabrikatGAZ", resourceCulture);
            }
        }
        
        internal static string FabrikatGeneralMotors {
            get {
                return ResourceManager.GetString("FabrikatGeneralMotors", resourceCulture);
            }
        }
        
        internal static string FabrikatGinaf {
            get {
                return ResourceManager.GetString("FabrikatGinaf", resourceCulture);
            }
        }
        
        internal static string FabrikatHarleyDavidson {
            get {
                return ResourceManager.GetString("FabrikatHarleyDavidson", resourceCulture);
            }
        }
        
        internal static string FabrikatHeilUndSohn {
            get {
                return ResourceManager.GetString("FabrikatHeilUndSohn", resourceCulture);
            }
        }
        
        internal static string FabrikatHino {
            get {
                return ResourceManager.GetString("FabrikatHino", resourceCulture);
            }
        }
        
        internal static string FabrikatIFA {
            get {
                return ResourceManager.GetString("FabrikatIFA", resourceCulture);
            }
        }
        
        internal static string FabrikatKaessbohrer {
            get {
                return ResourceManager.GetString("FabrikatKaessbohrer", resourceCulture);
            }
        }
        
        internal static string FabrikatKamaz {
            get {
                return ResourceManager.GetString("FabrikatKamaz", resourceCulture);
            }
        }
        
        internal static string FabrikatKba {
            get {
                return ResourceManager.GetString("FabrikatKba", resourceCulture);
            }
        }
        
        internal static string FabrikatKiaMotors {
            get {
                return ResourceManager.GetString("FabrikatKiaMotors", resourceCulture);
            }
        }
        
        internal static string FabrikatKraussMaffei {
            get {
                return ResourceManager.GetString("FabrikatKraussMaffei", resourceCulture);
            }
        }
        
        internal static string FabrikatKrAZ {
            get {
                return ResourceManager.GetString("FabrikatKrAZ", resourceCulture);
            }
        }
        
        internal static string FabrikatKtm {
            get {
                return ResourceManager.GetString("FabrikatKtm", resourceCulture);
            }
        }
        
        internal static string FabrikatKtmMotorrad {
            get {
                return ResourceManager.GetString("FabrikatKtmMotorrad", resourceCulture);
            }
        }
        
        internal static string FabrikatLandRover {
            get {
                return ResourceManager.GetString("FabrikatLandRover", resourceCulture);
            }
        }
        
        internal static string FabrikatLDV {
            get {
                return ResourceManager.GetString("FabrikatLDV", resourceCulture);
            }
        }
        
        internal static string FabrikatLeyland {
            get {
                return ResourceManager.GetString("FabrikatLeyland", resourceCulture);
            }
        }
        
        internal static string FabrikatMan {
            get {
                return ResourceManager.GetString("FabrikatMan", resourceCulture);
            }
        }
        
        internal static string FabrikatMAZ {
            get {
                return ResourceManager.GetString("FabrikatMAZ", resourceCulture);
            }
        }
        
        internal static string FabrikatMercedes_Benz {
            get {
                return ResourceManager.GetString("FabrikatMercedes-Benz", resourceCulture);
            }
        }
        
        internal static string FabrikatMotoGuzzi {
            get {
                return ResourceManager.GetString("FabrikatMotoGuzzi", resourceCulture);
            }
        }
        
        internal static string FabrikatPaulSchmidt {
            get {
                return ResourceManager.GetString("FabrikatPaulSchmidt", resourceCulture);
            }
        }
        
        internal static string FabrikatPeugeotMotorrad {
            get {
                return ResourceManager.GetString("FabrikatPeugeotMotorrad", resourceCulture);
            }
        }
        
        internal static string FabrikatRollsRoyce {
            get {
                return ResourceManager.GetString("FabrikatRollsRoyce", resourceCulture);
            }
        }
        
        internal static string FabrikatRoman {
            get {
                return ResourceManager.GetString("FabrikatRoman", resourceCulture);
            }
        }
        
        internal static string FabrikatSisu {
            get {
                return ResourceManager.GetString("FabrikatSisu", resourceCulture);
            }
        }
        
        internal static string FabrikatSonstige {
            get {
                return ResourceManager.GetString("FabrikatSonstige", resourceCulture);
            }
        }
        
        internal static string FabrikatSteyr {
            get {
                return ResourceManager.GetString("FabrikatSteyr", resourceCulture);
            }
        }
        
        internal static string FabrikatSuzukiMotorrad {
            get {
                return ResourceManager.GetString("FabrikatSuzukiMotorrad", resourceCulture);
            }
        }
        
        internal static string FabrikatTata {
            get {
                return ResourceManager.GetString("FabrikatTata", resourceCulture);
            }
        }
        
        internal static string FabrikatTatra {
            get {
                return ResourceManager.GetString("FabrikatTatra", resourceCulture);
            }
        }
        
        internal static string FabrikatTerberg {
            get {
                return ResourceManager.GetString("FabrikatTerberg", resourceCulture);
            }
        }
        
        internal static string FabrikatTriumphMotorrad {
            get {
                return ResourceManager.GetString("FabrikatTriumphMotorrad", resourceCulture);
            }
        }
        
        internal static string FabrikatUD {
            get {
                return ResourceManager.GetString("FabrikatUD", resourceCulture);
            }
        }
        
        internal static string FabrikatUralAZ {
            get {
                return ResourceManager.GetString("FabrikatUralAZ", resourceCulture);
            }
        }
        
        internal static string FabrikatVolkswagen {
            get {
                return ResourceManager.GetString("FabrikatVolkswagen", resourceCulture);
            }
        }
        
        internal static string FabrikatVw {
            get {
                return ResourceManager.GetString("FabrikatVw", resourceCulture);
            }
        }
        
        internal static string FabrikatZil {
            get {
                return ResourceManager.GetString("FabrikatZil", resourceCulture);
            }
        }
        
        internal static string FabrikatZuendapp {
            get {
                return ResourceManager.GetString("FabrikatZuendapp", resourceCulture);
            }
        }
        
        internal static string FahrzeugStatusFahrzeugAbgeholt {
            get {
                return ResourceManager.GetString("FahrzeugStatusFahrzeugAbgeholt", resourceCulture);
            }
        }
        
        internal static string FahrzeugStatusFahrzeugAnnahmeDurchgefuehrt {
            get {
                return ResourceManager.GetString("FahrzeugStatusFahrzeugAnnahmeDurchgefuehrt", resourceCulture);
            }
        }
        
        internal static string FahrzeugStatusFahrzeugBereitZurAbholung {
            get {
                return ResourceManager.GetString("FahrzeugStatusFahrzeugBereitZurAbholung", resourceCulture);
            }
        }
        
        internal static string FahrzeugStatusFahrzeugInBearbeitung {
            get {
                return ResourceManager.GetString("FahrzeugStatusFahrzeugInBearbeitung", resourceCulture);
            }
        }
        
        internal static string FahrzeugStatusFahrzeugNichtAngenommen {
            get {
                return ResourceManager.GetString("FahrzeugStatusFahrzeugNichtAngenommen", resourceCulture);
            }
        }
        
        internal static string FahrzeugStatusFahrzeugProbefahrt {
            get {
                return ResourceManager.GetString("FahrzeugStatusFahrzeugProbefahrt", resourceCulture);
            }
        }
        
        internal static string FahrzeugTypErsatzfahrzeug {
            get {
                return ResourceManager.GetString("FahrzeugTypErsatzfahrzeug", resourceCulture);
            }
        }
        
        internal static string FahrzeugTypGebrauchtfahrzeug {
            get {
                return ResourceManager.GetString("FahrzeugTypGebrauchtfahrzeug", resourceCulture);
            }
        }
        
        internal static string FahrzeugTypGebrauchtfahrzeugDifferenzbesteuert {
            get {
                return ResourceManager.GetString("FahrzeugTypGebrauchtfahrzeugDifferenzbesteuert", resourceCulture);
            }
        }
        
        internal static string FahrzeugTypKommissionsfahrzeug {
            get {
                return ResourceManager.GetString("FahrzeugTypKommissionsfahrzeug", resourceCulture);
            }
        }
        
        internal static string FahrzeugTypKundenfahrzeug {
            get {
                return ResourceManager.GetString("FahrzeugTypKundenfahrzeug", resourceCulture);
            }
        }
        
        internal static string FahrzeugTypNeufahrzeug {
            get {
                return ResourceManager.GetString("FahrzeugTypNeufahrzeug", resourceCulture);
            }
        }
        
        internal static string FahrzeugTypVorfuerfahrzeug {
            get {
                return ResourceManager.GetString("FahrzeugTypVorfuerfahrzeug", resourceCulture);
            }
        }
        
        internal static string FeiertagAllerheiligen {
            get {
                return ResourceManager.GetString("FeiertagAllerheiligen", resourceCulture);
            }
        }
        
        internal static string FeiertagAschermittwoch {
            get {
                return ResourceManager.GetString("FeiertagAschermittwoch", resourceCulture);
            }
        }
        
        internal static string FeiertagBussUndBettag {
            get {
                return ResourceManager.GetString("FeiertagBussUndBettag", resourceCulture);
            }
        }
        
        internal static string FeiertagChristiHimmelfahrt {
            get {
                return ResourceManager.GetString("FeiertagChristiHimmelfahrt", resourceCulture);
            }
        }
        
        internal static string FeiertagDritterAdvent {
            get {
                return ResourceManager.GetString("FeiertagDritterAdvent", resourceCulture);
            }
        }
        
        internal static string FeiertagErsterAdvent {
            get {
                return ResourceManager.GetString("FeiertagErsterAdvent", resourceCulture);
            }
        }
        
        internal static string FeiertagErsterWeihnachtstag {
            get {
                return ResourceManager.GetString("FeiertagErsterWeihnachtstag", resourceCulture);
            }
        }
        
        internal static string FeiertagFriedensfest {
            get {
                return ResourceManager.GetString("FeiertagFriedensfest", resourceCulture);
            }
        }
        
        internal static string FeiertagFronleichnam {
            get {
                return ResourceManager.GetString("FeiertagFronleichnam", resourceCulture);
            }
        }
        
        internal static string FeiertagHeiligabend {
            get {
                return ResourceManager.GetString("FeiertagHeiligabend", resourceCulture);
            }
        }
        
        internal static string FeiertagHeiligeDreiKoenige {
            get {
                return ResourceManager.GetString("FeiertagHeiligeDreiKoenige", resourceCulture);
            }
        }
        
        internal static string FeiertagKarfreitag {
            get {
                return ResourceManager.GetString("FeiertagKarfreitag", resourceCulture);
            }
        }
        
        internal static string FeiertagMariaeHimmelfahrt {
            get {
                return ResourceManager.GetString("FeiertagMariaeHimmelfahrt", resourceCulture);
            }
        }
        
        internal static string FeiertagNeujahr {
            get {
                return ResourceManager.GetString("FeiertagNeujahr", resourceCulture);
            }
        }
        
        internal static string FeiertagOstermontag {
            get {
                return ResourceManager.GetString("FeiertagOstermontag", resourceCulture);
            }
        }
        
        internal static string FeiertagOstersonntag {
            get {
                return ResourceManager.GetString("FeiertagOstersonntag", resourceCulture);
            }
        }
        
        internal static string FeiertagPfingstmontag {
            get {
                return ResourceManager.GetString("FeiertagPfingstmontag", resourceCulture);
            }
        }
        
        internal static string FeiertagPfingstsonntag {
            get {
                return ResourceManager.GetString("FeiertagPfingstsonntag", resourceCulture);
            }
        }
        
        internal static string FeiertagReformationstag {
            get {
                return ResourceManager.GetString("FeiertagReformationstag", resourceCulture);
            }
        }
        
        internal static string FeiertagRosenmontag {
            get {
                return ResourceManager.GetString("FeiertagRosenmontag", resourceCulture);
            }
        }
        
        internal static string FeiertagSilvester {
            get {
                return ResourceManager.GetString("FeiertagSilvester", resourceCulture);
            }
        }
        
        internal static string FeiertagTagDerArbeit {
            get {
                return ResourceManager.GetString("FeiertagTagDerArbeit", resourceCulture);
            }
        }
        
        internal static string FeiertagTagDerDeutschenEinheit {
            get {
                return ResourceManager.GetString("FeiertagTagDerDeutschenEinheit", resourceCulture);
            }
        }
        
        internal static string FeiertagVierterAdvent {
            get {
                return ResourceManager.GetString("FeiertagVierterAdvent", resourceCulture);
            }
        }
        
        internal static string FeiertagZweiterAdvent {
            get {
                return ResourceManager.GetString("FeiertagZweiterAdvent", resourceCulture);
            }
        }
        
        internal static string FeiertagZweiterWeihnachtstag {
            get {
                return ResourceManager.GetString("FeiertagZweiterWeihnachtstag", resourceCulture);
            }
        }
        
        internal static string FieldAnwesenheitsstunden {
            get {
                return ResourceManager.GetString("FieldAnwesenheitsstunden", resourceCulture);
            }
        }
        
        internal static string FieldAnzahlWerkstattdurchgaenge {
            get {
                return ResourceManager.GetString("FieldAnzahlWerkstattdurchgaenge", resourceCulture);
            }
        }
        
        internal static string FieldArbeitstagAnteil {
            get {
                return ResourceManager.GetString("FieldArbeitstagAnteil", resourceCulture);
            }
        }
        
        internal static string FieldArbeitstagAnteilJahr {
            get {
                return ResourceManager.GetString("FieldArbeitstagAnteilJahr", resourceCulture);
            }
        }
        
        internal static string FieldArbeitstage {
            get {
                return ResourceManager.GetString("FieldArbeitstage", resourceCulture);
            }
        }
        
        internal static string FieldArbeitstageJahr {
            get {
                return ResourceManager.GetString("FieldArbeitstageJahr", resourceCulture);
            }
        }
        
        internal static string FieldAuftragLaufendeNummer {
            get {
                return ResourceManager.GetString("FieldAuftragLaufendeNummer", resourceCulture);
            }
        }
        
        internal static string FieldAuftragsdatum {
            get {
                return ResourceManager.GetString("FieldAuftragsdatum", resourceCulture);
            }
        }
        
        internal static string FieldBruttoertrag {
            get {
                return ResourceManager.GetString("FieldBruttoertrag", resourceCulture);
            }
        }
        
        internal static string FieldDatum {
            get {
                return ResourceManager.GetString("FieldDatum", resourceCulture);
            }
        }
        
        internal static string FieldEffektivitaet {
            get {
                return ResourceManager.GetString("FieldEffektivitaet", resourceCulture);
            }
        }
        
        internal static string FieldEffizienz {
            get {
                return ResourceManager.GetString("FieldEffizienz", resourceCulture);
            }
        }
        
        internal static string FieldFteArbeitstage {
            get {
                return ResourceManager.GetString("FieldFteArbeitstage", resourceCulture);
            }
        }
        
        internal static string FieldKundenname {
            get {
                return ResourceManager.GetString("FieldKundenname", resourceCulture);
            }
        }
        
        internal static string FieldKundennummer {
            get {
                return ResourceManager.GetString("FieldKundennummer", resourceCulture);
            }
        }
        
        internal static string FieldLeitzahl {
            get {
                return ResourceManager.GetString("FieldLeitzahl", resourceCulture);
            }
        }
        
        internal static string FieldLohnerloese {
            get {
                return ResourceManager.GetString("FieldLohnerloese", resourceCulture);
            }
        }
        
        internal static string FieldLohnerloeseProWerkstattdurchgang {
            get {
                return ResourceManager.GetString("FieldLohnerloeseProWerkstattdurchgang", resourceCulture);
            }
        }
        
        internal static string FieldMitarbeiter {
            get {
                return ResourceManager.GetString("FieldMitarbeiter", resourceCulture);
            }
        }
        
        internal static string FieldPolKennzeichen {
            get {
                return ResourceManager.GetString("FieldPolKennzeichen", resourceCulture);
            }
        }
        
        internal static string FieldProduktiveStunden {
            get {
                return ResourceManager.GetString("FieldProduktiveStunden", resourceCulture);
            }
        }
        
        internal static string FieldProduktivitaet {
            get {
                return ResourceManager.GetString("FieldProduktivitaet", resourceCulture);
            }
        }
        
        internal static string FieldProduktivlohn {
            get {
                return ResourceManager.GetString("FieldProduktivlohn", resourceCulture);
            }
        }
        
        internal static string FieldStundenlohn {
            get {
                return ResourceManager.GetString("FieldStundenlohn", resourceCulture);
            }
        }
        
        internal static string FieldTeilerloese {
            get {
                return ResourceManager.GetString("FieldTeilerloese", resourceCulture);
            }
        }
        
        internal static string FieldTeilerloeseProWerkstattdurchgang {
            get {
                return ResourceManager.GetString("FieldTeilerloeseProWerkstattdurchgang", resourceCulture);
            }
        }
        
        internal static string FieldVerrechneteStunden {
            get {
                return ResourceManager.GetString("FieldVerrechneteStunden", resourceCulture);
            }
        }
    }
}
