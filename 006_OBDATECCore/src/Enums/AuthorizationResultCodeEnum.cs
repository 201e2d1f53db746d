using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Autorisierungscodes (CardAccess)
    /// </summary>
    public enum AuthorizationResultCodeEnum
    {
        ///<summary>
        /// Nicht definiert
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeDefault")]
        Default = -1,
        ///<summary>
        /// OK
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeApproved", "APPROVED")]
        Approved = 0,
        ///<summary>
        /// Ungültiger Anfrage String
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidRequestString", "INVALID REQUEST STRING")]
        InvalidRequestString = 1,
        ///<summary>
        /// Fehlende String Version
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeMissingStringVersion", "MISSING STRING VERSION")]
        MissingStringVersion = 2,
        ///<summary>
        /// Unggültige sreing version
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidStringVersion", "iNVALID STRING VERSION")]
        InvalidStringVersion = 3,
        ///<summary>
        /// Fehlender Anfrage Typ
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeMissingRequestType", "MISSING REQUEST TYPE")]
        MissingRequestType = 4,
        ///<summary>
        /// Ungültiger Anfrage Typ
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidRequestType", "INVALID REQUEST TYPE")]
        InvalidRequestType = 5,
        ///<summary>
        /// Fehlende CM ID
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeMissingCmId", "MISSING CM ID")]
        MissingCmId = 6,
        ///<summary>
        /// Ungültige CM ID
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidCmId", "INVALID CM ID")]
        InvalidCmId = 7,
        ///<summary>
        /// Inaktive CM
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInactiveCm", "INACTIVE CM")]
        InactiveCm = 8,
        ///<summary>
        /// Inaktiver Händler
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInactiveMerchant", "INACTIVE MERCHANT")]
        InactiveMerchant = 9,
        ///<summary>
        /// Fehlender Kartenleser Wert
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeMissingCardEntryMode", "MISSING CARD ENTRY MODE")]
        MissingCardEntryMode = 10,
        ///<summary>
        /// Unggültige Kartenleser Wert
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidCardEntryMode", "INVALID CARD ENTRY MODE")]
        InvalidCardEntryMode = 11,
        ///<summary>
        /// Fehlende Kartendaten 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeMissingCardData", "MISSING CARD DATA")]
        MissingCardData = 12,
        ///<summary>
        /// Unggültige Kartendaten
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidCardData", "INVALID CARD DATA")]
        InvalidCardData = 13,
        ///<summary>
        /// Fehlendes Ablaufdatum
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeMissingCardExpiry", "MISSING CARD EXPIRY")]
        MissingCardExpiry = 14,
        ///<summary>
        /// Unggültiges Ablaufdatum 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidCardExpiry", "INVALID CARD EXPIRY")]
        InvalidCardExpiry = 15,
        ///<summary>
        /// Karte abgelaufen
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeExpiredCard", "EXPIRED CARD")]
        ExpiredCard = 16,
        ///<summary>
        /// Inaktive Karte 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInactiveCard", "INACTIVE CARD")]
        InactiveCard = 17,
        ///<summary>
        /// Unbekannte Karte 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeUnknownCard", "UNKNOWN CARD")]
        UnknownCard = 18,
        ///<summary>
        /// Inaktiver Kunde 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInactiveCustomer", "INACTIVE CUSTOMER")]
        InactiveCustomer = 19,
        ///<summary>
        /// Fehlende Rechnungsnummer
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeMissingInvoiceNumber", "MISSING INVOICE NUMBER")]
        MissingInvoiceNumber = 20,
        ///<summary>
        /// Unggültige Rechnungsnummer
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidInvoiceNumber", "INVALID INVOICE NUMBER")]
        InvalidInvoiceNumber = 21,
        ///<summary>
        /// Fehlende Währung
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeMissingCurrency", "MISSING CURRENCY")]
        MissingCurrency = 22,
        ///<summary>
        /// Unggültige Währung 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidCurrency", "INVALID CURRENCY")]
        InvalidCurrency = 23,
        ///<summary>
        /// Fehlender Autorisierungsbetrag 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeMissingAuthorizationAmount", "MISSING AUTHORIZATION AMOUNT")]
        MissingAuthorizationAmount = 24,
        ///<summary>
        /// Unggültiger Autorisierungsbetrag
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidAuthorizationAmount", "INVALID AUTHORIZATION AMOUNT")]
        InvalidAuthorizationAmount = 25,
        ///<summary>
        /// Inaktiver Rechnungskäufer 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInactiveBilledCustomer", "INACTIVE BILLED CUSTOMER")]
        InactiveBilledCustomer = 26,
        ///<summary>
        /// Kartenleser Center anrufen (Innerhalb von 24 Stunden muss angerufen werden bevor die Karte verwendet werden kann.)
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeCallCardCenter101", "CALL CARD CENTER")]
        CallCardCenter101 = 101,
        ///<summary>
        /// Kartenleser Center anrufen (Volle Verwendung der Karte ist jetzt möglich)
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeCallCardCenter102", "CALL CARD CENTER")]
        CallCardCenter102 = 102,
        ///<summary>
        /// Kartenleser Center anrufen (Kartenleser Center Nummer: Nur für Notfälle drücken!)
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeCallCardCenter103", "CALL CARD CENTER")]
        CallCardCenter103 = 103,
        ///<summary>
        /// Kartenleser Center anrufen (Festgelegtes Kartenlimit ist überschritten worden.)
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeCallCardCenter104", "CALL CARD CENTER")]
        CallCardCenter104 = 104,
        ///<summary>
        /// PO Nummer ist notwendig 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodePoNumberIsRequired", "PO NUMBER IS REQUIRED")]
        PoNumberIsRequired = 105,
        ///<summary>
        /// Unggültige PO Nummer 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidPoNumber", "INVALID PO NUMBER")]
        InvalidPoNumber = 106,
        ///<summary>
        /// Doppelte PO Nummer 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeDuplicatePoNumberFound", "DUPLICATE PO NUMBER FOUND")]
        DuplicatePoNumberFound = 107,
        ///<summary>
        /// Keine Lieferanten für Kartennummer gefunden (Die Fertigstellung des Auftrages ist nicht möglich da keine Lieferanten bzw. Zulieferer für diese Kartennummer gefunden wurden.)
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeCallCardCenter108", "CALL CARD CENTER")]
        CallCardCenter108 = 108,
        ///<summary>
        /// Maximale Benutzung der Karte überschritten (Innerhalb von 24 Stunden können maximal 8 Kostenvoranschläge durchgeführt werden.)
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeCardUsageLimitExceeded", "CARD USAGE LIMIT EXCEEDED")]
        CardUsageLimitExceeded = 109,
        ///<summary>
        /// Karte abgelaufen Kartenleser Wert (Das Ablaufdatum der Karte wurde überschritten. Kunden dürfen nicht vorgenommen werden. Bitte anrufen und sich darüber informieren ob der Auftrag noch abgeschlossen werden kann.)
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeCallCardCenter110", "CALL CARD CENTER")]
        CallCardCenter110 = 110,
        ///<summary>
        /// Doppelte Autorisierung
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeDuplicateAuthorization", "DUPLICATE AUTHORIZATION")]
        DuplicateAuthorization = 200,
        ///<summary>
        /// Testserver
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeTestMerchant", "TEST MERCHANT")]
        TestMerchant = 201,
        ///<summary>
        /// Anfrage nicht verwertet 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeUnableToProcessRequest", "UNABLE TO PROCESS REQUEST")]
        UnableToProcessRequest = 202,
        ///<summary>
        /// Bezogene Autorisierung nication gefunden 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeRelatedAuthNotFound", "RELATED AUTH NOT FOUND")]
        RelatedAuthNotFound = 203,
        ///<summary>
        /// Bezogene Autorisierung kann nicht für nichtig erklärt werden
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeUnableToVoidRelatedAuth", "UNABLE TO VOID RELATED AUTH")]
        UnableToVoidRelatedAuth = 204,
        ///<summary>
        /// Aufgabennummer wird bereits verwendet
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeReferenceIdAlreadyUsed", "REFERENCE ID ALREADY USED")]
        ReferenceIdAlreadyUsed = 205,
        ///<summary>
        /// UnitNumber wird benötigt (Bitte unter Optionen -> Card Exchange -> Unit Info die UnitNumber aktivieren)
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeUnitNumberIsRequired", "UNIT NUMBER IS REQUIRED")]
        UnitNumberIsRequired = 500,
        ///<summary>
        /// VIN ist notwendig (Bitte unter Optionen -> Card Exchange -> Unit Info die VIN aktivieren)
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeVinIsRequired", "VIN IS REQUIRED")]
        VinIsRequired = 501,
        ///<summary>
        /// Ungültige ClientIdentifier
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidClientIdentifier", "INVALID CLIENT IDENTIFIER")]
        InvalidClientIdentifier = 504,
        ///<summary>
        /// CM/ID ClientIdentifier ungleiche
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeCmIdClientIdMismatch", "CM/ID CLIENT ID MISMATCH")]
        CmIdClientIdMismatch = 505,
        ///<summary>
        /// Ungültige UnitNumber Länge
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidUnitNumberLength", "INVALID_UNIT_NUMBER_LENGTH")]
        InvalidUnitNumberLength = 506,
        ///<summary>
        /// Ungültige VIN Versicherungsnummer Länge
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidVinLength", "INVALID VIN LENGTH")]
        InvalidVinLength = 507,
        ///<summary>
        /// Ungültige Bestellnummer Länge
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidPoNumberLength", "INVALID_PO_NUMBER_LENGTH")]
        InvalidPoNumberLength = 508,
        ///<summary>
        /// Ungültige geschäftliche Linie
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeInvalidBusinessLine", "INVALID BUSINESS LINE")]
        InvalidBusinessLine = 526,
        ///<summary>
        /// Kartenleser Center anrufen (Falsche PIN mehr als 3 mal eingegeben worden.)
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeCallCardCenter999", "CALL CARD CENTER")]
        CallCardCenter999 = 999,
        ///<summary>
        /// Abgelehnt 
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeDeclined", "DECLINED")]
        Declined = 1000,
        ///<summary>
        /// Mehr als einen Fehler von oben
        ///</summary>
        [LocalizedDescription("AuthorizationResultCodeWenigstensEinFehler", "")]
        WenigstensEinFehler = 9999
    }
}
