/*
 * Assigns a fixed int code to each message the program can report, from Programmstart at 1 up to
 * Programmende at 9999999. Codes 1 to 295 run in order with only 159 left out, and two values, 182
 * and 184, are each shared by two names. A second block, 9000000 to 9000021, sits apart from that
 * sequence. Every member has an explicit value, so inserting or reordering lines changes no other
 * member's number; changing a value, though, changes what any number already stored or sent
 * elsewhere stands for.
 */
using System;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// 
    /// enumeration and list of all returnmessage
    /// 
    /// </summary>
    public enum MeldungEnum
    {
        /// <summary>
        /// No member has value 0, so default(MeldungEnum), a new array element or an unset field
        /// holds 0, which matches no name: Enum.IsDefined returns false for it and ToString()
        /// yields "0". Programmstart at 1 is the lowest named value.
        /// </summary>
        Programmstart = 1,


        /// <summary>
        /// 
        /// Frage Datenänderung speichern?
        /// </summary>
        FrageGaenderteDatenSpeichern = 2,

        /// <summary>
        /// 
        /// AENDERUNG SPEICHERN?
        /// </summary>
        CaptionFrageGaenderteDatenSpeichern = 3,


        Daten = 4,


        /// <summary>
        /// 
        /// Maske kann nicht ausgefüllt werden, da Importierung vorgang in Bearbeitung ist
        /// </summary>
        AbruchImportierungsVorgang = 5,

        /// <summary>
        /// 
        /// Datensatz löschen?
        /// </summary>
        EinenDatensatzLoeschenFrage = 6,

        EingabeNeueArtikelNr = 7,

        /// <summary>
        /// 
        /// Fehlermeldung bei Importierungsvorgang
        /// </summary>
        FehlerImportierungsVorgang = 8,

        /// <summary>
        /// 
        /// kein Zugriff auf Datenbank
        /// </summary>
        KeinDbZugriff = 9,

        FahrzeugAuswaehlen = 10,

        AnmeldungDeaktiviert = 11,

        PasswortFalsch = 12,

        MandantAuswaehlen = 13,


        PasswortBestaetigungFehlerhaft = 14,


        AltesPasswortFalsch = 15,


        OperationErfolgreich = 16,


        /// <summary>
        /// 
        /// Sollen die Datensätze wirklich gelöscht werden
        /// </summary>
        MehrereDatensaetzeLoeschenFrage = 17,

        KeinDatensatzAusgewaehlt =18,

        AenderungSpeichernFrage = 19,

        /// <summary>
        /// The KannDatensatzNichtSetzen… members run from 20 to 23 here, and one more,
        /// KannDatensatzNichtSetzenBegruendung, sits apart at 78.
        /// </summary>
        KannDatensatzNichtSetzenWegenBearbeitung = 20,

        KannDatensatzNichtSetzenAllgemein = 21,

        KannDatensatzNichtSetzenKeinZieldatensatz = 22,

        KannDatensatzNichtSetzenKeinDatenformular = 23,

        KeineRechteFuerVorgang = 24,

        /// <summary>
        /// Members with Caption in their name, here 25 and also 3, 107 and 189, share the one
        /// number sequence with the message members rather than having a range of their own.
        /// </summary>
        HinweisCaption = 25,

        FrageBeiMehrAlsXDatensaetzeAnzeigen = 26,

        KeinLeeresPasswort = 27,

        KeineUrlUebergeben = 28,

        KeineGeschaeftsperiodenVorhanden = 29,

        EindeutigesFeldMehrfachVorhanden = 30,

        UeberlappendeNummernkreise = 31,

        MehrereStandardNummernkreiseGefunden = 32,

        KeineEindeutigeBelegartenProGeschaeftsperiode = 33,

        VerarbeitungAbbruchMitFehler = 34,

        VerarbeitungAbbruchDurchUser = 35,

        VerarbeitungErfolgreich = 36,

        ZuVerarbeitendeObjekte = 37,

        ZumBearbeitenStartKlicken = 38,

        NichtSchliessenVerarbeitungLaeuft = 39,

        SachkontenEditierenNichtErlaubt = 40,

        FehlerImportDatensatzanzahl = 41,

        ImportErfolgreich = 42,

        ImportFehlerHinweis = 43,

        FehlerImportPruefsumme = 44,

        AllgemeinerFehlerMitHinweis = 45,

        FehlerBeiTypumwandungOderPruefung = 46,

        KeineEindeutigeKontennummern = 47,

        FehlendePersonalzuordnung = 48,

        UeberlappendeGeschaeftsperioden = 49,

        EindeutigeBelegart = 50,

        MitarbeiterNichtMandantZugeordnet = 51,

        FehlerhafteOeffnungszeiten = 52,

        PauseVorArbeitsbeginn = 53,

        PauseNachArbeitsende = 54,

        DatensatzKannNichtGeloeschtWerden = 55,

        ArbeitsplanInVerwendung = 56,

        ArbeitszeitModellInVerwendung = 57,

        WaehlenSieEinenEintragAus = 58,

        LaufendeProzesseBeenden = 59,

        FahrzeugAnnahmeUeberschneidungMitFahrzeugAnnahme = 60,

        FahrzeugOderContractIdFehlt = 61,

        ProzessmanagerNichtBeendenWgLfdProzesse = 62,

        FehlzeitKategorieInVerwendung = 63,

        KeineLogindatenVorhanden = 64,

        KeinFahrzeugFuerKalkulation = 65,

        /// <summary>
        /// The …InVerwendung members 66 to 73 form one run here; others with the same ending sit at
        /// 56, 57, 63, 77, 221 and 222.
        /// </summary>
        FabrikatInArbeitswertVerwendung = 66,

        FabrikatInBestellartVerwendung = 67,

        FabrikatInRabattgruppeVerwendung = 68,

        FabrikatInTeilVerwendung = 69,

        GeschaeftsperiodeInBelegnummerVerwendung = 70,

        SachkontoKontoklasseInSachkontoVerwendung = 71,

        VorgangInTerminVerwendung = 72,

        WaehrungInTeilVerwendung = 73,

        DatensatzGesperrt = 74,

        DatensatzGesperrtHinweisNichtBearbeiten = 75,

        DatensatzGesperrtHinweisNichtLoeschen = 76,

        ErsatzfahrzeugInTerminVerwendung = 77,

        KannDatensatzNichtSetzenBegruendung = 78,

        BegruendungFalscherDatentyp = 79,

        UeberschneidendeWertebereiche = 80,

        UeberschneidendeArbeitSollzeiten = 81,

        KeinKundendienstPersonal = 82,

        ProblemDokumentationGespeichert = 83,

        MitarbeiterAuswaehlen = 84,

        BeginnArbeitVorFahrzeugAnnahme = 85,

        EndeArbeitNachFahrzeugAbholung = 86,  

        BeginnArbeitNachFahrzeugAbholung = 87, 

        VorgangStatusVerbietetLoeschen = 88,

        FahrgestellnummerUngueltig = 89,

        FahrzeugAnnahmeUeberschneidungMitReservierterArbeitszeit = 90,

        FahrzeugAnnahmeUeberschneidungMitArbeitszeit = 91,

        ArbeitszeitenVorFahrzeugAnnahme = 92,

        ArbeitszeitenNachFahrzeugAbholung = 93,

        ReservierteArbeitszeitUeberschneidungMitArbeitszeit = 94,

        ReservierteArbeitszeitUeberschneidungMitReservierterArbeitszeit = 95,

        ArbeitszeitUeberschneidungMitArbeitszeit = 96,

        HandbuchNichtVorhanden = 97,

        FremdesWbPsrLaeuftNoch = 98,

        DatensatzNichtUebernommenWeilNichtAendernZustand = 99,

        FahrzeugAbholungVorFahrzeugAnnahme = 100,

        SucheNichtMoeglichSolangeBearbeitet = 101,

        FabrikatAuswaehlenFuerNeueDatensaetze = 102,

        VorgangMussGespeichertWerden = 103,

        VorgangAuswaehlenFuerTerminanlage = 104,

        FrageSollzeitenZuordnungAufheben = 105,

        FrageSollzeitenPersonalZuordnungAufheben = 106,

        CaptionFragenSollzeitenZuordnungAufheben = 107,

        AktionNichtMoeglichAllgemein = 108,

        VorgangAuswaehlenFuerSollzeitenLoeschen = 109,

        GeplanteArbeitsausfuehrungVorFahrzeugAnnahme = 110,

        GeplanteArbeitsausfuehrungNachFahrzeugAbholung = 111,

        ArbeitszeitUeberschneidungMitFahrzeugAnnahme = 112,

        /// <summary>
        /// ArbeitszeitUeberschneidungMitAnderenArbeitszeiten (113) and
        /// ArbeitszeitUeberschneidungMitArbeitszeit (96) are different members with different
        /// values, so comparing against one does not match the other.
        /// </summary>
        ArbeitszeitUeberschneidungMitAnderenArbeitszeiten = 113,

        ArbeitszeitUeberschneidungMitGeplanterArbeitsausfuehrung = 114,

        DatStartDatumUngueltig = 115,

        DatAufrufFehlendeParameter = 116,

        DatAllgemeinerFehler = 117,

        TerminStatusUebergangUngueltig = 118,

        StatusUebergangUngueltigFalscheFunktion = 119,

        TerminStatusAutomatischDurchVorgangStatusGesetzt = 120,

        TerminStatusUebergangZurueckUngueltig = 121,

        DatMeldungContractInZwischenablage = 122,

        FrageStatusManuellUeberschreiben = 123,

        SpeichernErforderlich = 124,

        KeineReportsDefiniert = 125,

        LetzterAktiverMandantNichtLoeschen = 126,

        LetzteAktiveFirmaNichtLoeschen = 127,

        FrageVorgangLoeschenBeimLoeschenTermin = 128,

        PersonalstatistikFehlerhafteVerknuepfung = 129,

        SchwackeAufrufFehlendeParameter = 130,

        LoginNichtHeuteToolTip = 131,

        FirmeneinstellungNichtRuecksetzbar = 132,

        LetzteBestellartNichtLoeschen = 133,

        BestellartIstDefault = 134,

        RabattGroesser100Prozent = 135,

        PlanungsfaktorArbeitszeitUngueltig = 136,

        /// <summary>
        /// The three Fertigmeldung… members take 137, 138 and 139 in that order.
        /// </summary>
        FertigmeldungVorgangOffeneZeitbuchungen = 137,

        FertigmeldungEingriffOffeneZeitbuchungen = 138,

        FertigmeldungArbeitswertOffeneZeitbuchungen = 139,

        KeineFreigabeWegenFahrzeugStatus = 140,

        PersonalstatistikUeberschneidungen = 141,

        PersonalstatistikFehlerhafteZeitangabe = 142,

        FrageKostenvoranschlagOeffnen = 143,

        FrageAuftragOeffnen = 144,

        FrageVorgangKundeRabattsatzAendern = 145,

        /// <summary>
        /// UpdateErforderlich, UpdateFehler, UpdateFrage and UpdateVerfuegbar take 146 to 149 in
        /// that order.
        /// </summary>
        UpdateErforderlich = 146,

        UpdateFehler = 147,

        UpdateFrage = 148,

        UpdateVerfuegbar = 149,

        KeineGueltigenLogins = 150,

        BelegartUngueltig = 151,

        UeberlappendePausenzeiten = 152,

        /// <summary>
        /// KeineAntwortVom… members are spread over 153 here, 209 to 214, 225, 240, 248, 251, 260,
        /// 261, 271, 279 to 290 and 292 to 295, so no single numeric range selects them all; a
        /// check for this family has to list the values or go by name.
        /// </summary>
        KeineAntwortVomServer = 153,

        SelbsttestOk = 154,

        CallerTestRequest = 155,

        ClientErzeugt = 156,

        ResponseBytesEmpfangen = 157,

        NichtDeserialisierbareAntwort = 158,

        /// <summary>
        /// Value 159 is skipped between 158 and this member, so casting 159 to MeldungEnum gives a
        /// value that Enum.IsDefined rejects and that ToString() prints as "159".
        /// </summary>
        ClientNichtErzeugbar = 160,

        ResponseEmpfangen = 161,

        ClientGeschlossen = 162,

        Versionskonflikt = 163,

        DispatcherResponseNichtKonvertierbar = 164,

        FehlerBeimSpeichernCobol = 165,

        ArbeitsverzeichnisSchnittstelleAuswaehlen = 166,

        KeinDatensatzGefunden = 167,

        SummePlanzeitenGroesserVorgabe = 168,

        AllgemeinerDialogysFehler = 169,

        FahrzeugvorlaufKeineFahrzeugeAusgewaehlt = 170,

        UnbekannterFehlerBeimSpeichernCobol = 171,

        MehrereKundenFuerKundennummer = 172,

        AuftragKannNichtVeraendertWerden = 173,

        HerstellerUngueltigeAnforderung = 174,

        FalscherAngebotsstatus = 175,

        AuftragHatBereitsGreifschein = 176,

        Wb3000FehlerVerarbeitung = 177,

        UnbekannterTechnischerFehler = 178,

        KeineAnfrage = 179,

        FehlerBeiVerarbeitung = 180,

        KeineGreifscheinnummerVorhanden = 181,

        PickTicketMissing = 182,

        /// <summary>
        /// AuftragNichtVorhanden repeats 182, the value of PickTicketMissing, so both names are one
        /// value: == between them is true, a switch cannot hold case labels for both,
        /// Enum.GetValues lists 182 twice, and ToString() on 182 returns one of the two names
        /// without the framework stating which.
        /// </summary>
        AuftragNichtVorhanden = 182,

        InvalidPartListId = 183,

        OrderCreationImpossible = 184,

        /// <summary>
        /// Likewise AuftragKannNichtErzeugtWerden and OrderCreationImpossible are both 184; parsing
        /// either name yields the same value, and only one name can come back from ToString().
        /// </summary>
        AuftragKannNichtErzeugtWerden = 184,

        EingriffeErfolgreichUebernommen = 185,

        PotentialeErfolgreichUebernommen = 186,

        FahrzeugVorlaufErfolgreichUebernommen = 187,

        /// <summary>
        /// Spelled DAT in capitals, unlike the Dat… members at 115 to 117 and 122, so a
        /// case-sensitive test on the name prefix does not group it with them.
        /// </summary>
        DATFahrzeugAuswahlNichtVollstaendig = 188,

        FehlerCaption = 189,

        ValdariaZuVieleSuchergebnisse = 190,

        UngueltigerParameter = 191,

        KostenvoranschlagBereitsValidiert = 192,

        FreizugebeneDateienMarkieren = 193,

        HerstellerAuswaehlen = 194,
        
        ImportVersionAuswaehlen = 195,

        ImportDateiAuswaehlen = 196,

        ImportLogikNichtGesetzt = 197,

        BackupFehlgeschlagen = 198,

        BackupKonnteNichtWiedergergestelltWerden = 199,

        RestoreErfolgreich = 200,

        FortfahrenTrotzEinlesenFehler = 201,

        FortfahrenTrotzVerarbeitungFehler = 202,

        FortfahrenTrotzBackupFehler = 203,

        VergleichGegenLetztenDatenbestandDurchfuehren = 204,

        KeineFreigabeDateienVorhanden = 205,

        VerarbeitungFehlerPruefen = 206,

        KeineDateienInDropbox = 207,

        ImportiertenStandErneutImportieren = 208,

        KeineAntwortVomValdariaService = 209,

        KeineAntwortVomDialogysService = 210,

        KeineAntwortVomDispatcherService = 211,

        KeineAntwortVomA2AService = 212,

        KeineAntwortVomBvmService = 213,

        KeineAntwortVomRepService = 214,

        /// <summary>
        /// This member is spelled KeineAntwortVon, not Vom, and WB3000 in capitals, unlike Wb3000
        /// at 177 and 257, so a prefix match on KeineAntwortVom or Wb3000 misses it.
        /// </summary>
        KeineAntwortVonWB3000 = 215,

        FreigabeVerzeichnisNichtVorhanden = 216,

        ImportVorgangLaeuft = 217,

        IsamDateiNichtVorhanden = 218,

        FehlerBeimSchreibenDatei = 219,

        ExportVorgangLaeuft = 220,

        SchedulerSequenzInVerwendung = 221,

        SchedulerServerInVerwendung = 222,

        AufgabeIstFolgeAufgabe = 223,

        WarnungEndlosschleifeAufgaben = 224,

        KeineAntwortVomRimService = 225,

        EndeVorAnfang = 226,

        KeinMechanikerAusgewaehlt = 227,

        KeinAuftragAusgewaehlt = 228,

        KeinEingriffAusgewaehlt = 229,

        KeinePositionAusgewaehlt = 230,

        KeinEingriffKeinePositionAusgewaehlt = 231,

        KeinePositionBeiInternemAuftrag = 232,

        ArbeitsanfangBereitsGebucht = 233,

        FeierabendBereitsGebucht = 234,

        DatenGespeichert = 235,

        TestfreigabeFehlgeschlagen = 236,

        FehlerBeimAusfuehrenAufgabe = 237,

        KeineAufgabenFuerSchnittstelle = 238,

        KeineSchnittstelleAusgewaehlt = 239,

        KeineAntwortVomMpoService = 240,

        /// <summary>
        /// The seven PdfAusgabe… members fill 241 to 247 with no gap, each a separate value.
        /// </summary>
        PdfAusgabeDateiErzeugungFehler = 241,

        PdfAusgabeDateiWirdVerwendet = 242,

        PdfAusgabeFehlendeBerechtigung = 243,

        PdfAusgabeGhostScriptFehler = 244,

        PdfAusgabeUngueltigesAusgabeZiel = 245,

        PdfAusgabeUngueltigesAusgabeZielZuLang = 246,

        PdfAusgabeZugriffVerweigert = 247,

        KeineAntwortVomPartsService=248,

        TagesarbeitszeitBereitsVorhanden=249,

        KeinStempelnAufFertigenAuftrag=250,

        KeineAntwortVomTransferService=251,

        /// <summary>
        /// Scheduler… members are not in one run: they sit at 221, 222, 252 to 254 and 291.
        /// </summary>
        SchedulerStartFehler=252,

        SchedulerStopFehler=253,

        SchedulerKonfigurationServiceHostFehlt = 254,

        KeineZeileImportierbar = 255,

        EinzelneZeilenNichtImportierbar = 256,

        Wb3000StammdatenNichtMehrVorhanden = 257,

        AuftragFuerAnderenKvAngelegt = 258,

        DiaUnbekannteKundengruppe = 259,

        KeineAntwortVomHapService = 260,

        KeineAntwortVomHerstellerImportService = 261,

        ValdariaUngueltigeAnforderung = 262,

        KeineLizenz = 263,

        KeineValdariaLizenz = 264,

        FehlerBeimSpeichern = 265,

        FehlerBeimOtsAufruf = 266,

        DatevKeineBuchungsdatenVorhanden = 267,

        DatevAusgabedateiNichtDefiniert = 268,

        OtsJalberexErledigt = 269,

        ValdariaAuftragOhneKunde = 270,

        KeineAntwortVomDataAccessService = 271,

        StartDatumEingeben = 272,

        EndeDatumEingeben = 273,

        ZuVieleKennzahlen = 274,

        KeineDrilldownDetailsVorhanden = 275,

        OtsBereitsAuftragVorhanden = 276,

        KeinWbAuftragsindexVorhanden = 277,

        KeineSchedulerAufgabeVorhandenAnalysedatenAktualisieren = 278,

        KeineAntwortVomOtsService = 279,

        KeineAntwortVomDftService = 280,

        KeineAntwortVomVmfService = 281,

        KeineAntwortVomDdcService = 282,

        KeineAntwortVomSpeederService = 283,

        KeineAntwortVomPrismService = 284,

        KeineAntwortVomSmitService = 285,

        KeineAntwortVomEfaService = 286,

        KeineAntwortVomParexService = 287,

        KeineAntwortVomMicrocatService = 288,

        KeineAntwortVomPpfsService = 289,

        KeineAntwortVomNextTeilekatalogService = 290,

        SchedulerDatenbankNichtAktuell = 291,

        KeineAntwortVomBridgeService = 292,

        KeineAntwortVomFordDataHubService = 293,

        KeineAntwortVomAocService = 294,

        /// <summary>
        /// 295 is the highest value of the main sequence; the next number after it not yet taken is
        /// 296, far below the block that follows.
        /// </summary>
        KeineAntwortVomDhsService = 295,

        /// <summary>
        /// ArgumentNullException is a member name here, opening the gap-free block 9000000 to
        /// 9000021; outside the enum body it is reached as MeldungEnum.ArgumentNullException, so it
        /// does not clash with the System exception type of the same name despite the using System
        /// directive.
        /// </summary>
        ArgumentNullException = 9000000,


        NichtEindeutigeAnmeldung = 9000001,


        FehlendePflichtfelder = 9000002,


        DoppelterSchluesselMitDetails = 9000003,

        FalscherDatentyp = 9000004,


        SchluesselDoppelt = 9000005,

        SchluesselNichtVorhanden = 9000006,

        UngueltigeArgumenteException = 9000007,

        SchluesselNichtSichtbar = 9000008,


        ObjektNull = 9000009,

        UngueltigeWertebereichsGrenzen = 9000010,

        /// <summary>
        /// Names close to this one exist with other values, UeberschneidendeWertebereiche at 80 and
        /// UeberlappendeWerte at 9000021; they are separate members and do not compare equal.
        /// </summary>
        UeberlappendeWertebereiche = 9000011,


        ZuLangeTextfelder = 9000012,

        Typkonvertierungsfehler = 9000013,


        ObjekterzeugungsfehlerAllgemein = 9000014,


        ObjekterzeugungsfehlerException = 9000015,


        NetzwerkPfadNichtGefunden = 9000016,

        FeldInhaltFehlerhaft = 9000017,

        SchluesselUngueltig = 9000018,

        KeinSerververzeichnis = 9000019,

        AutomaticMigrationException = 9000020,

        UeberlappendeWerte = 9000021,

        /// <summary>
        /// 9999999 is the largest value, set far above both blocks; it still fits in the int that
        /// backs the enum, whose maximum is 2147483647.
        /// </summary>
        Programmende = 9999999,


    }
}
