namespace OBDATEC.Core.Resources {
    using System;
    
    
    internal partial class LocalizedDescriptionResources {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verrechnete Stunden pro Jahr (E) ähnelt.
        /// </summary>
        internal static string FieldVerrechneteStundenProJahr {
            get {
                return ResourceManager.GetString("FieldVerrechneteStundenProJahr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verrechnete Stunden pro Tag (E) ähnelt.
        /// </summary>
        internal static string FieldVerrechneteStundenProTag {
            get {
                return ResourceManager.GetString("FieldVerrechneteStundenProTag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verrechnete Stunden pro Werkstattdurchgang (E) ähnelt.
        /// </summary>
        internal static string FieldVerrechneteStundenProWerkstattdurchgang {
            get {
                return ResourceManager.GetString("FieldVerrechneteStundenProWerkstattdurchgang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Werkstattdurchgang Id (E) ähnelt.
        /// </summary>
        internal static string FieldWerkstattdurchgangId {
            get {
                return ResourceManager.GetString("FieldWerkstattdurchgangId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Erfolg (E) ähnelt.
        /// </summary>
        internal static string FreigabeStatusEnumErfolg {
            get {
                return ResourceManager.GetString("FreigabeStatusEnumErfolg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler (E) ähnelt.
        /// </summary>
        internal static string FreigabeStatusEnumFehler {
            get {
                return ResourceManager.GetString("FreigabeStatusEnumFehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht Bearbeitet (E) ähnelt.
        /// </summary>
        internal static string FreigabeStatusEnumNichtBearbeitet {
            get {
                return ResourceManager.GetString("FreigabeStatusEnumNichtBearbeitet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die FTP Server Extern (E) ähnelt.
        /// </summary>
        internal static string FtpFreigabeTypEnumFtpServerExtern {
            get {
                return ResourceManager.GetString("FtpFreigabeTypEnumFtpServerExtern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die FTP Server Intern (E) ähnelt.
        /// </summary>
        internal static string FtpFreigabeTypEnumFtpServerIntern {
            get {
                return ResourceManager.GetString("FtpFreigabeTypEnumFtpServerIntern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Intern (E) ähnelt.
        /// </summary>
        internal static string FtpFreigabeTypEnumIntern {
            get {
                return ResourceManager.GetString("FtpFreigabeTypEnumIntern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Buchhaltung (E) ähnelt.
        /// </summary>
        internal static string FunktionBuchhaltung {
            get {
                return ResourceManager.GetString("FunktionBuchhaltung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einkauf (E) ähnelt.
        /// </summary>
        internal static string FunktionEinkauf {
            get {
                return ResourceManager.GetString("FunktionEinkauf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geschäftsführung (E) ähnelt.
        /// </summary>
        internal static string FunktionGeschaeftsfuehrung {
            get {
                return ResourceManager.GetString("FunktionGeschaeftsfuehrung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kundendienst (E) ähnelt.
        /// </summary>
        internal static string FunktionKundendienst {
            get {
                return ResourceManager.GetString("FunktionKundendienst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lager (E) ähnelt.
        /// </summary>
        internal static string FunktionLager {
            get {
                return ResourceManager.GetString("FunktionLager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Montage (E) ähnelt.
        /// </summary>
        internal static string FunktionMontage {
            get {
                return ResourceManager.GetString("FunktionMontage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nichts (E) ähnelt.
        /// </summary>
        internal static string FunktionNichts {
            get {
                return ResourceManager.GetString("FunktionNichts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Personalverwaltung (E) ähnelt.
        /// </summary>
        internal static string FunktionPersonalverwaltung {
            get {
                return ResourceManager.GetString("FunktionPersonalverwaltung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serviceassistenz (E) ähnelt.
        /// </summary>
        internal static string FunktionServiceassistenz {
            get {
                return ResourceManager.GetString("FunktionServiceassistenz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verkauf (E) ähnelt.
        /// </summary>
        internal static string FunktionVerkauf {
            get {
                return ResourceManager.GetString("FunktionVerkauf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Werkstatt&amp;#9633;leitung (E) ähnelt.
        /// </summary>
        internal static string FunktionWerkstattleitung {
            get {
                return ResourceManager.GetString("FunktionWerkstattleitung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einspruch (E) ähnelt.
        /// </summary>
        internal static string GarantieArtEinspruch {
            get {
                return ResourceManager.GetString("GarantieArtEinspruch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ersatzteilgarantie (E) ähnelt.
        /// </summary>
        internal static string GarantieArtErsatzteilgarantie {
            get {
                return ResourceManager.GetString("GarantieArtErsatzteilgarantie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Garantie (E) ähnelt.
        /// </summary>
        internal static string GarantieArtGarantie {
            get {
                return ResourceManager.GetString("GarantieArtGarantie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kulanz (E) ähnelt.
        /// </summary>
        internal static string GarantieArtKulanz {
            get {
                return ResourceManager.GetString("GarantieArtKulanz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht Gebaut wie Bestellt (E) ähnelt.
        /// </summary>
        internal static string GarantieArtNichtGebautWieBestellt {
            get {
                return ResourceManager.GetString("GarantieArtNichtGebautWieBestellt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rückruf (E) ähnelt.
        /// </summary>
        internal static string GarantieArtRueckruf {
            get {
                return ResourceManager.GetString("GarantieArtRueckruf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teile Über Theke (E) ähnelt.
        /// </summary>
        internal static string GarantieArtTeileUeberTheke {
            get {
                return ResourceManager.GetString("GarantieArtTeileUeberTheke", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Transportschaden (E) ähnelt.
        /// </summary>
        internal static string GarantieArtTransportschaden {
            get {
                return ResourceManager.GetString("GarantieArtTransportschaden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Übergabeinspektion (E) ähnelt.
        /// </summary>
        internal static string GarantieArtUebergabeinspektion {
            get {
                return ResourceManager.GetString("GarantieArtUebergabeinspektion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unbekannt (E) ähnelt.
        /// </summary>
        internal static string GarantieArtUnbekannt {
            get {
                return ResourceManager.GetString("GarantieArtUnbekannt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zubehör (E) ähnelt.
        /// </summary>
        internal static string GarantieArtZubehoer {
            get {
                return ResourceManager.GetString("GarantieArtZubehoer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktionscode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeAntragAktionscode {
            get {
                return ResourceManager.GetString("GarantieCodeAntragAktionscode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grund Code (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeAntragGrundCode {
            get {
                return ResourceManager.GetString("GarantieCodeAntragGrundCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beanstandungscode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeBeanstandungscode {
            get {
                return ResourceManager.GetString("GarantieCodeBeanstandungscode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bedingungscode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeBedingungscode {
            get {
                return ResourceManager.GetString("GarantieCodeBedingungscode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diagnosecode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeDiagnosecode {
            get {
                return ResourceManager.GetString("GarantieCodeDiagnosecode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Batterie / Versorgung  (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeDiagnosecodeBatterie {
            get {
                return ResourceManager.GetString("GarantieCodeDiagnosecodeBatterie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Äußerliche Karosserie  (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeDiagnosecodeBody {
            get {
                return ResourceManager.GetString("GarantieCodeDiagnosecodeBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Chassis   (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeDiagnosecodeChassis {
            get {
                return ResourceManager.GetString("GarantieCodeDiagnosecodeChassis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein Fehler Bei Diagnosegerätprüfung (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeDiagnosecodeFordKoec {
            get {
                return ResourceManager.GetString("GarantieCodeDiagnosecodeFordKoec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht überprüftes Diagnoseergebnis (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeDiagnosecodeFordKoeo {
            get {
                return ResourceManager.GetString("GarantieCodeDiagnosecodeFordKoeo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Diagnosegerätprüfung erfolgt (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeDiagnosecodeFordKoer {
            get {
                return ResourceManager.GetString("GarantieCodeDiagnosecodeFordKoer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht Funktionierende Ausstattung  (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeDiagnosecodeSonstiges {
            get {
                return ResourceManager.GetString("GarantieCodeDiagnosecodeSonstiges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Genehmigungscode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeGenehmigungscode {
            get {
                return ResourceManager.GetString("GarantieCodeGenehmigungscode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kampagnencode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeKampagnencode {
            get {
                return ResourceManager.GetString("GarantieCodeKampagnencode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die TypeCode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeKomponenteTypCode {
            get {
                return ResourceManager.GetString("GarantieCodeKomponenteTypCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kostencode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeKostenCode {
            get {
                return ResourceManager.GetString("GarantieCodeKostenCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reviewcode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeReviewCode {
            get {
                return ResourceManager.GetString("GarantieCodeReviewCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schadenscode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeSchadenscode {
            get {
                return ResourceManager.GetString("GarantieCodeSchadenscode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ServiceActionCode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeServiceActionCode {
            get {
                return ResourceManager.GetString("GarantieCodeServiceActionCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Servicecode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeServiceCode {
            get {
                return ResourceManager.GetString("GarantieCodeServiceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sonstiges (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeSonstiges {
            get {
                return ResourceManager.GetString("GarantieCodeSonstiges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Splits Type (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeSplitsTypeCode {
            get {
                return ResourceManager.GetString("GarantieCodeSplitsTypeCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Transportkostencode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeTransportCode {
            get {
                return ResourceManager.GetString("GarantieCodeTransportCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zustandscode (E) ähnelt.
        /// </summary>
        internal static string GarantieCodeZustandscode {
            get {
                return ResourceManager.GetString("GarantieCodeZustandscode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Archiviert (E) ähnelt.
        /// </summary>
        internal static string GarantieStatusArchiviert {
            get {
                return ResourceManager.GetString("GarantieStatusArchiviert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bereitgestellt (E) ähnelt.
        /// </summary>
        internal static string GarantieStatusBereitgestellt {
            get {
                return ResourceManager.GetString("GarantieStatusBereitgestellt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bewilligt (E) ähnelt.
        /// </summary>
        internal static string GarantieStatusBewilligt {
            get {
                return ResourceManager.GetString("GarantieStatusBewilligt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gesendet (E) ähnelt.
        /// </summary>
        internal static string GarantieStatusGesendet {
            get {
                return ResourceManager.GetString("GarantieStatusGesendet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Händler in Bearbeitung (E) ähnelt.
        /// </summary>
        internal static string GarantieStatusHaendlerInBearbeitung {
            get {
                return ResourceManager.GetString("GarantieStatusHaendlerInBearbeitung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hersteller in Bearbeitung (E) ähnelt.
        /// </summary>
        internal static string GarantieStatusHerstellerInBearbeitung {
            get {
                return ResourceManager.GetString("GarantieStatusHerstellerInBearbeitung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Korrektur (E) ähnelt.
        /// </summary>
        internal static string GarantieStatusKorrektur {
            get {
                return ResourceManager.GetString("GarantieStatusKorrektur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unbekannt (E) ähnelt.
        /// </summary>
        internal static string GarantieStatusUnbekannt {
            get {
                return ResourceManager.GetString("GarantieStatusUnbekannt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IMSA DMS-ID (E) ähnelt.
        /// </summary>
        internal static string GetAuftragsnummerImsa {
            get {
                return ResourceManager.GetString("GetAuftragsnummerImsa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auftragsnummer (E) ähnelt.
        /// </summary>
        internal static string GetAuftragsnummerStandard {
            get {
                return ResourceManager.GetString("GetAuftragsnummerStandard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Buchhaltung (E) ähnelt.
        /// </summary>
        internal static string HerstellerFakturaDatenBelegStatusEnumBuchhaltung {
            get {
                return ResourceManager.GetString("HerstellerFakturaDatenBelegStatusEnumBuchhaltung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Freigabe (E) ähnelt.
        /// </summary>
        internal static string HerstellerFakturaDatenBelegStatusEnumFreigabe {
            get {
                return ResourceManager.GetString("HerstellerFakturaDatenBelegStatusEnumFreigabe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gedruckt (E) ähnelt.
        /// </summary>
        internal static string HerstellerFakturaDatenBelegStatusEnumGedruckt {
            get {
                return ResourceManager.GetString("HerstellerFakturaDatenBelegStatusEnumGedruckt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offen (E) ähnelt.
        /// </summary>
        internal static string HerstellerFakturaDatenBelegStatusEnumOffen {
            get {
                return ResourceManager.GetString("HerstellerFakturaDatenBelegStatusEnumOffen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tagesabschluss (E) ähnelt.
        /// </summary>
        internal static string HerstellerFakturaDatenBelegStatusEnumTagesabschluss {
            get {
                return ResourceManager.GetString("HerstellerFakturaDatenBelegStatusEnumTagesabschluss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gutschrift (E) ähnelt.
        /// </summary>
        internal static string HerstellerFakturaDatenBelegTypEnumGutschrift {
            get {
                return ResourceManager.GetString("HerstellerFakturaDatenBelegTypEnumGutschrift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rechnung (E) ähnelt.
        /// </summary>
        internal static string HerstellerFakturaDatenBelegTypEnumRechnung {
            get {
                return ResourceManager.GetString("HerstellerFakturaDatenBelegTypEnumRechnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Duhirsch (E) ähnelt.
        /// </summary>
        internal static string HinweiskategorieDuHirsch {
            get {
                return ResourceManager.GetString("HinweiskategorieDuHirsch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler (E) ähnelt.
        /// </summary>
        internal static string HinweiskategorieFehler {
            get {
                return ResourceManager.GetString("HinweiskategorieFehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Information (E) ähnelt.
        /// </summary>
        internal static string HinweiskategorieInfo {
            get {
                return ResourceManager.GetString("HinweiskategorieInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kein Fehler (E) ähnelt.
        /// </summary>
        internal static string HinweiskategorieKeinFehler {
            get {
                return ResourceManager.GetString("HinweiskategorieKeinFehler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verboten (E) ähnelt.
        /// </summary>
        internal static string HinweiskategorieVerboten {
            get {
                return ResourceManager.GetString("HinweiskategorieVerboten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Warnung (E) ähnelt.
        /// </summary>
        internal static string HinweiskategorieWarnung {
            get {
                return ResourceManager.GetString("HinweiskategorieWarnung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Arbeit (E) ähnelt.
        /// </summary>
        internal static string IsamStempelungTypArbeit {
            get {
                return ResourceManager.GetString("IsamStempelungTypArbeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die InternerAuftrag (E) ähnelt.
        /// </summary>
        internal static string IsamStempelungTypInternerAuftrag {
            get {
                return ResourceManager.GetString("IsamStempelungTypInternerAuftrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pause (E) ähnelt.
        /// </summary>
        internal static string IsamStempelungTypPause {
            get {
                return ResourceManager.GetString("IsamStempelungTypPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die EintragungToday (E) ähnelt.
        /// </summary>
        internal static string IsamStempelungTypTagesarbeitszeit {
            get {
                return ResourceManager.GetString("IsamStempelungTypTagesarbeitszeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ja (E) ähnelt.
        /// </summary>
        internal static string JaNeinNachRueckfrageJa {
            get {
                return ResourceManager.GetString("JaNeinNachRueckfrageJa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nach Rueckfrage (E) ähnelt.
        /// </summary>
        internal static string JaNeinNachRueckfrageNachRueckfrage {
            get {
                return ResourceManager.GetString("JaNeinNachRueckfrageNachRueckfrage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nein (E) ähnelt.
        /// </summary>
        internal static string JaNeinNachRueckfrageNein {
            get {
                return ResourceManager.GetString("JaNeinNachRueckfrageNein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fahrzeug- und Personenbezogen (E) ähnelt.
        /// </summary>
        internal static string KampagneEgal {
            get {
                return ResourceManager.GetString("KampagneEgal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verweis auf einen zu aktivierenden Reiter in der DLL (E) ähnelt.
        /// </summary>
        internal static string KampagneFahrzeugbezogen {
            get {
                return ResourceManager.GetString("KampagneFahrzeugbezogen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Personenbezogen (E) ähnelt.
        /// </summary>
        internal static string KampagnePersonenbezogen {
            get {
                return ResourceManager.GetString("KampagnePersonenbezogen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Default (E) ähnelt.
        /// </summary>
        internal static string KennzahlDefault {
            get {
                return ResourceManager.GetString("KennzahlDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abgeschlossene Aufträge (E) ähnelt.
        /// </summary>
        internal static string KennzahlZeiterfassungAbgeschlosseneAuftraege {
            get {
                return ResourceManager.GetString("KennzahlZeiterfassungAbgeschlosseneAuftraege", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Stundenrelevante Eintragungen (E) ähnelt.
        /// </summary>
        internal static string KennzahlZeiterfassungErbrachteZeit {
            get {
                return ResourceManager.GetString("KennzahlZeiterfassungErbrachteZeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Geplante Zeit  (E) ähnelt.
        /// </summary>
        internal static string KennzahlZeiterfassungGeplanteZeit {
            get {
                return ResourceManager.GetString("KennzahlZeiterfassungGeplanteZeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mechaniker-Interne Aufträge (E) ähnelt.
        /// </summary>
        internal static string KennzahlZeiterfassungMechanikerInternePositionen {
            get {
                return ResourceManager.GetString("KennzahlZeiterfassungMechanikerInternePositionen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offene Aufträge (E) ähnelt.
        /// </summary>
        internal static string KennzahlZeiterfassungOffeneAuftraege {
            get {
                return ResourceManager.GetString("KennzahlZeiterfassungOffeneAuftraege", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Erbringbare Zeit (E) ähnelt.
        /// </summary>
        internal static string KennzahlZeiterfassungVerkaufteZeit {
            get {
                return ResourceManager.GetString("KennzahlZeiterfassungVerkaufteZeit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ZEITeinträge Delta (E) ähnelt.
        /// </summary>
        internal static string KennzahlZeiterfassungZeitDeltaSoll {
            get {
                return ResourceManager.GetString("KennzahlZeiterfassungZeitDeltaSoll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeit Über Soll (E) ähnelt.
        /// </summary>
        internal static string KennzahlZeiterfassungZeitUeberSoll {
            get {
                return ResourceManager.GetString("KennzahlZeiterfassungZeitUeberSoll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zeit Unter Soll (E) ähnelt.
        /// </summary>
        internal static string KennzahlZeiterfassungZeitUnterSoll {
            get {
                return ResourceManager.GetString("KennzahlZeiterfassungZeitUnterSoll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Brief (E) ähnelt.
        /// </summary>
        internal static string KontaktkanalBrief {
            get {
                return ResourceManager.GetString("KontaktkanalBrief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die eMail (E) ähnelt.
        /// </summary>
        internal static string KontaktkanalEMail {
            get {
                return ResourceManager.GetString("KontaktkanalEMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fax (E) ähnelt.
        /// </summary>
        internal static string KontaktkanalFax {
            get {
                return ResourceManager.GetString("KontaktkanalFax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht definiert (E) ähnelt.
        /// </summary>
        internal static string KontaktkanalNichtDefiniert {
            get {
                return ResourceManager.GetString("KontaktkanalNichtDefiniert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Persönlich (E) ähnelt.
        /// </summary>
        internal static string KontaktkanalPersoenlich {
            get {
                return ResourceManager.GetString("KontaktkanalPersoenlich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die SMS (E) ähnelt.
        /// </summary>
        internal static string KontaktkanalSMS {
            get {
                return ResourceManager.GetString("KontaktkanalSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Telefon (E) ähnelt.
        /// </summary>
        internal static string KontaktkanalTelefon {
            get {
                return ResourceManager.GetString("KontaktkanalTelefon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Absatzkanal (E) ähnelt.
        /// </summary>
        internal static string KostenrechnungsmerkmalArtAbsatzkanal {
            get {
                return ResourceManager.GetString("KostenrechnungsmerkmalArtAbsatzkanal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Herkunfts-Kostenstelle (E) ähnelt.
        /// </summary>
        internal static string KostenrechnungsmerkmalArtHerkunftKostenstelle {
            get {
                return ResourceManager.GetString("KostenrechnungsmerkmalArtHerkunftKostenstelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kostenträger Model (E) ähnelt.
        /// </summary>
        internal static string KostenrechnungsmerkmalArtKostentraegerModell {
            get {
                return ResourceManager.GetString("KostenrechnungsmerkmalArtKostentraegerModell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Marke (E) ähnelt.
        /// </summary>
        internal static string KostenrechnungsmerkmalArtMarke {
            get {
                return ResourceManager.GetString("KostenrechnungsmerkmalArtMarke", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Standort (E) ähnelt.
        /// </summary>
        internal static string KostenrechnungsmerkmalArtStandort {
            get {
                return ResourceManager.GetString("KostenrechnungsmerkmalArtStandort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Durchlaufkunde (E) ähnelt.
        /// </summary>
        internal static string KundeKontotypEnumDurchlaufkunde {
            get {
                return ResourceManager.GetString("KundeKontotypEnumDurchlaufkunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Garantie (E) ähnelt.
        /// </summary>
        internal static string KundeKontotypEnumGarantie {
            get {
                return ResourceManager.GetString("KundeKontotypEnumGarantie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Intern-Gebrauchtwagen (E) ähnelt.
        /// </summary>
        internal static string KundeKontotypEnumInternGebrauchtwagen {
            get {
                return ResourceManager.GetString("KundeKontotypEnumInternGebrauchtwagen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Intern-Neuwagen (E) ähnelt.
        /// </summary>
        internal static string KundeKontotypEnumInternNeuwagen {
            get {
                return ResourceManager.GetString("KundeKontotypEnumInternNeuwagen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Teile (E) ähnelt.
        /// </summary>
        internal static string KundeKontotypEnumTeile {
            get {
                return ResourceManager.GetString("KundeKontotypEnumTeile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wartung (E) ähnelt.
        /// </summary>
        internal static string KundeKontotypEnumWartung {
            get {
                return ResourceManager.GetString("KundeKontotypEnumWartung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Firmeninteressent (E) ähnelt.
        /// </summary>
        internal static string KundentypGeschaeftsInteressent {
            get {
                return ResourceManager.GetString("KundentypGeschaeftsInteressent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Firmenkunde (E) ähnelt.
        /// </summary>
        internal static string KundentypGeschaeftskunde {
            get {
                return ResourceManager.GetString("KundentypGeschaeftskunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hersteller (E) ähnelt.
        /// </summary>
        internal static string KundentypHersteller {
            get {
                return ResourceManager.GetString("KundentypHersteller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Intern (E) ähnelt.
        /// </summary>
        internal static string KundentypIntern {
            get {
                return ResourceManager.GetString("KundentypIntern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Privatinteressent (E) ähnelt.
        /// </summary>
        internal static string KundentypPrivatInteressent {
            get {
                return ResourceManager.GetString("KundentypPrivatInteressent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Privatkunde (E) ähnelt.
        /// </summary>
        internal static string KundentypPrivatkunde {
            get {
                return ResourceManager.GetString("KundentypPrivatkunde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unbekannt (E) ähnelt.
        /// </summary>
        internal static string KundentypUnbekannt {
            get {
                return ResourceManager.GetString("KundentypUnbekannt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Versicherung (E) ähnelt.
        /// </summary>
        internal static string KundentypVersicherung {
            get {
                return ResourceManager.GetString("KundentypVersicherung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LackartMatt (E) ähnelt.
        /// </summary>
        internal static string LacktypMatt {
            get {
                return ResourceManager.GetString("LacktypMatt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LacktypMetallic (E) ähnelt.
        /// </summary>
        internal static string LacktypMetallic {
            get {
                return ResourceManager.GetString("LacktypMetallic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LackartNone (E) ähnelt.
        /// </summary>
        internal static string LacktypNone {
            get {
                return ResourceManager.GetString("LacktypNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LackartPerleffekt (E) ähnelt.
        /// </summary>
        internal static string LacktypPerleffekt {
            get {
                return ResourceManager.GetString("LacktypPerleffekt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LackartSeideneffekt (E) ähnelt.
        /// </summary>
        internal static string LacktypSeideneffekt {
            get {
                return ResourceManager.GetString("LacktypSeideneffekt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTAbgang (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtAbgang {
            get {
                return ResourceManager.GetString("LagerbuchungArtAbgang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTBestandskorrektur (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtBestandskorrektur {
            get {
                return ResourceManager.GetString("LagerbuchungArtBestandskorrektur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTBestellung (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtBestellung {
            get {
                return ResourceManager.GetString("LagerbuchungArtBestellung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTBestellungStorno (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtBestellungStorno {
            get {
                return ResourceManager.GetString("LagerbuchungArtBestellungStorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTInventursicherung (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtInventursicherung {
            get {
                return ResourceManager.GetString("LagerbuchungArtInventursicherung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTInventuruebernahme (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtInventuruebernahme {
            get {
                return ResourceManager.GetString("LagerbuchungArtInventuruebernahme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTInventurzaehlung (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtInventurzaehlung {
            get {
                return ResourceManager.GetString("LagerbuchungArtInventurzaehlung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTMengePreis (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtMengePreis {
            get {
                return ResourceManager.GetString("LagerbuchungArtMengePreis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTReservierung (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtReservierung {
            get {
                return ResourceManager.GetString("LagerbuchungArtReservierung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTTeilSchadhaftMitGarantie (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtTeilSchadhaftMitGarantie {
            get {
                return ResourceManager.GetString("LagerbuchungArtTeilSchadhaftMitGarantie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTTeilSchadhaftOhneGarantie (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtTeilSchadhaftOhneGarantie {
            get {
                return ResourceManager.GetString("LagerbuchungArtTeilSchadhaftOhneGarantie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unbekannt (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtUnbekannt {
            get {
                return ResourceManager.GetString("LagerbuchungArtUnbekannt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTWarenausgang (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtWarenausgang {
            get {
                return ResourceManager.GetString("LagerbuchungArtWarenausgang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTWareneingang (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtWareneingang {
            get {
                return ResourceManager.GetString("LagerbuchungArtWareneingang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BUALTZugang (E) ähnelt.
        /// </summary>
        internal static string LagerbuchungArtZugang {
            get {
                return ResourceManager.GetString("LagerbuchungArtZugang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die FIFO periodenbezogen (E) ähnelt.
        /// </summary>
        internal static string LagerfuehrungArtFirstInFirstOutPeriod {
            get {
                return ResourceManager.GetString("LagerfuehrungArtFirstInFirstOutPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die FIFO total (E) ähnelt.
        /// </summary>
        internal static string LagerfuehrungArtFirstInFirstOutTotal {
            get {
                return ResourceManager.GetString("LagerfuehrungArtFirstInFirstOutTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LIFO (E) ähnelt.
        /// </summary>
        internal static string LagerfuehrungArtLastInFirstOut {
            get {
                return ResourceManager.GetString("LagerfuehrungArtLastInFirstOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DATEV (E) ähnelt.
        /// </summary>
        internal static string LizenzDATEV {
            get {
                return ResourceManager.GetString("LizenzDATEV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grundmodul (E)  ähnelt.
        /// </summary>
        internal static string LizenzGrundmodul {
            get {
                return ResourceManager.GetString("LizenzGrundmodul", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Grundmodul Archiv (E)  ähnelt.
        /// </summary>
        internal static string LizenzGrundmodulArchiv {
            get {
                return ResourceManager.GetString("LizenzGrundmodulArchiv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PSA-Schnittstelle  (E) ähnelt.
        /// </summary>
        internal static string LizenzHerstellerPSA {
            get {
                return ResourceManager.GetString("LizenzHerstellerPSA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Jalberex-Ersatzteile (E) ähnelt.
        /// </summary>
        internal static string LizenzHerstellerJalberex {
            get {
                return ResourceManager.GetString("LizenzHerstellerJalberex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Jalberex-Service (E) ähnelt.
        /// </summary>
        internal static string LizenzHerstellerJalberexService {
            get {
                return ResourceManager.GetString("LizenzHerstellerJalberexService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DAT-Schnittstelle (E) ähnelt.
        /// </summary>
        internal static string LizenzSchnittstelleDAT {
            get {
                return ResourceManager.GetString("LizenzSchnittstelleDAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Schwacke-Schnittstelle (E) ähnelt.
        /// </summary>
        internal static string LizenzSchnittstelleSchwacke {
            get {
                return ResourceManager.GetString("LizenzSchnittstelleSchwacke", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Deutsch (E) ähnelt.
        /// </summary>
        internal static string LocaleEnumDe_DE {
            get {
                return ResourceManager.GetString("LocaleEnumDe_DE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert (E) ähnelt.
        /// </summary>
        internal static string LocDescr_Wert1 {
            get {
                return ResourceManager.GetString("LocDescr_Wert1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert (E) ähnelt.
        /// </summary>
        internal static string LocDescr_Wert2 {
            get {
                return ResourceManager.GetString("LocDescr_Wert2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert1 ähnelt.
        /// </summary>
        internal static string LocDescr_Wert3 {
            get {
                return ResourceManager.GetString("LocDescr_Wert3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert (E) ähnelt.
        /// </summary>
        internal static string LocDescr_Wert4 {
            get {
                return ResourceManager.GetString("LocDescr_Wert4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Accessoire(H) ähnelt.
        /// </summary>
        internal static string LpieBonusCalculationTurnoverTypeAccessoire {
            get {
                return ResourceManager.GetString("LpieBonusCalculationTurnoverTypeAccessoire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Audio(C) ähnelt.
        /// </summary>
        internal static string LpieBonusCalculationTurnoverTypeAudio {
            get {
                return ResourceManager.GetString("LpieBonusCalculationTurnoverTypeAudio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Deposit(G) ähnelt.
        /// </summary>
        internal static string LpieBonusCalculationTurnoverTypeDeposit {
            get {
                return ResourceManager.GetString("LpieBonusCalculationTurnoverTypeDeposit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Exchange Parts(F) ähnelt.
        /// </summary>
        internal static string LpieBonusCalculationTurnoverTypeExchangeParts {
            get {
                return ResourceManager.GetString("LpieBonusCalculationTurnoverTypeExchangeParts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IICA Retour(I) ähnelt.
        /// </summary>
        internal static string LpieBonusCalculationTurnoverTypeIicaRetour {
            get {
                return ResourceManager.GetString("LpieBonusCalculationTurnoverTypeIicaRetour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Andere(J) ähnelt.
        /// </summary>
        internal static string LpieBonusCalculationTurnoverTypeOther {
            get {
                return ResourceManager.GetString("LpieBonusCalculationTurnoverTypeOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Printed Matter(D) ähnelt.
        /// </summary>
        internal static string LpieBonusCalculationTurnoverTypePrintedMatter {
            get {
                return ResourceManager.GetString("LpieBonusCalculationTurnoverTypePrintedMatter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Promotion(A) ähnelt.
        /// </summary>
        internal static string LpieBonusCalculationTurnoverTypePromotionParts {
            get {
                return ResourceManager.GetString("LpieBonusCalculationTurnoverTypePromotionParts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unbekannt(L) ähnelt.
        /// </summary>
        internal static string LpieBonusCalculationTurnoverTypeUnknown {
            get {
                return ResourceManager.GetString("LpieBonusCalculationTurnoverTypeUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dealer(D) ähnelt.
        /// </summary>
        internal static string LpieConcurrentCodeD {
            get {
                return ResourceManager.GetString("LpieConcurrentCodeD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Independent(I) ähnelt.
        /// </summary>
        internal static string LpieConcurrentCodeI {
            get {
                return ResourceManager.GetString("LpieConcurrentCodeI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Marketshare(M) ähnelt.
        /// </summary>
        internal static string LpieConcurrentCodeM {
            get {
                return ResourceManager.GetString("LpieConcurrentCodeM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unbekannt(L) ähnelt.
        /// </summary>
        internal static string LpieConcurrentCodeUnknown {
            get {
                return ResourceManager.GetString("LpieConcurrentCodeUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dealerconditions(D) ähnelt.
        /// </summary>
        internal static string LpiePriceConditionD {
            get {
                return ResourceManager.GetString("LpiePriceConditionD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manual influenced by Shop/Branch Manager(S) ähnelt.
        /// </summary>
        internal static string LpiePriceConditionS {
            get {
                return ResourceManager.GetString("LpiePriceConditionS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die unbekannt(L) ähnelt.
        /// </summary>
        internal static string LpiePriceConditionUnknown {
            get {
                return ResourceManager.GetString("LpiePriceConditionUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vvp(V) ähnelt.
        /// </summary>
        internal static string LpiePriceConditionV {
            get {
                return ResourceManager.GetString("LpiePriceConditionV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Brut Export Price(E) ähnelt.
        /// </summary>
        internal static string LpiePriceOriginBrutExportPrice {
            get {
                return ResourceManager.GetString("LpiePriceOriginBrutExportPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Direct Ship price(X) ähnelt.
        /// </summary>
        internal static string LpiePriceOriginDirectShipPrice {
            get {
                return ResourceManager.GetString("LpiePriceOriginDirectShipPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Price based on Dutch importer price(D) ähnelt.
        /// </summary>
        internal static string LpiePriceOriginDutchDealerPrice {
            get {
                return ResourceManager.GetString("LpiePriceOriginDutchDealerPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manual influence price(P) ähnelt.
        /// </summary>
        internal static string LpiePriceOriginPriceManuallyInfluenced {
            get {
                return ResourceManager.GetString("LpiePriceOriginPriceManuallyInfluenced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manufacturer recommended price(M) ähnelt.
        /// </summary>
        internal static string LpiePriceOriginRecommendedRetailPrice {
            get {
                return ResourceManager.GetString("LpiePriceOriginRecommendedRetailPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Special price(X) ähnelt.
        /// </summary>
        internal static string LpiePriceOriginSpecialPrice {
            get {
                return ResourceManager.GetString("LpiePriceOriginSpecialPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unknown price(U) ähnelt.
        /// </summary>
        internal static string LpiePriceOriginUnknown {
            get {
                return ResourceManager.GetString("LpiePriceOriginUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vvp plus/Export price(E) ähnelt.
        /// </summary>
        internal static string LpiePriceOriginVvpPlus {
            get {
                return ResourceManager.GetString("LpiePriceOriginVvpPlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Lokale Lieferungen(VVD_INDIST) ähnelt.
        /// </summary>
        internal static string LpieProcessCodeLocalDeliveries {
            get {
                return ResourceManager.GetString("LpieProcessCodeLocalDeliveries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Part Returns(DI_DISTRIB) ähnelt.
        /// </summary>
        internal static string LpieProcessCodePartReturns {
            get {
                return ResourceManager.GetString("LpieProcessCodePartReturns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parts Related(PKG_RELAT) ähnelt.
        /// </summary>
        internal static string LpieProcessCodePartsRelated {
            get {
                return ResourceManager.GetString("LpieProcessCodePartsRelated", resourceCulture);
            }
        }
    }
}
