/*
 * Enumerations shared by the core: result codes for price checks, log levels, process types,
 * source data types, discount types, user rights, and the API types, return codes, billing
 * document classes and parts flags of the Jalberex interface. Many members carry a
 * LocalizedDescription with a resource-style key and an optional fallback text, while others carry
 * a plain Description string. Several enums give more than one name to the same number, and for
 * such a value it is not defined which name ToString returns. Stored or transmitted numbers must
 * therefore stay as they are.
 */
using System;
using System.ComponentModel;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums {
	/// <summary>
	/// Default is -1, so it is not the enum's default value;
	/// default(PriceVerificationResultCodeEnum) is 0, which has no named member. Success is 1,
	/// codes 2 to 15 are failures grouped by the step named in the inline comments, and
	/// WenigstensEinFehler stands apart at 99.
	/// </summary>
	public enum PriceVerificationResultCodeEnum {
		[LocalizedDescription("PriceVerificationResultCodeDefault", "")]
		Default = -1,
		[LocalizedDescription("PriceVerificationResultCodeSuccess", "Price verify successful")]
		Success = 1,
		[LocalizedDescription("PriceVerificationResultCodeUnknownError", "An unknown error has occurred")]
		UnknownError = 2,
		[LocalizedDescription("PriceVerificationResultCodeInvalidMerchant", "Invalid merchant")]
		InvalidMerchant = 3,
		[LocalizedDescription("PriceVerificationResultCodeInvalidCustomer", "Invalid customer")]
		InvalidCustomer = 4,
		[LocalizedDescription("PriceVerificationResultCodeInvalidPricingRequest", "Invalid pricing request")]
		InvalidPricingRequest = 5,

		// PriceData Submit Pts
		[LocalizedDescription("PriceVerificationResultCodeErrorCreatingTransaction", "An error occurred creating transaction")]
		ErrorCreatingTransaction = 6,
		[LocalizedDescription("PriceVerificationResultCodeUnknownItemCode", "Unknown Item Code/SKU")]
		UnknownItemCode = 7,
		[LocalizedDescription("PriceVerificationResultCodeUnknownUnitOfMeasure", "Unknown unit of measure")]
		UnknownUnitOfMeasure = 8,
		[LocalizedDescription("PriceVerificationResultCodeErrorCreatingDetail", "An error occurred creating detail")]
		ErrorCreatingDetail = 9,

		// Price Verification
		[LocalizedDescription("PriceVerificationResultCodeMerchantNumberNull", "MerchantNumber is null")]
		MerchantNumberNull = 10,
		[LocalizedDescription("PriceVerificationResultCodeCardNumberNull", "CardNumber is null")]
		CardNumberNull = 11,
		[LocalizedDescription("PriceVerificationResultCodeErrorCheckingDealerAccess", "Error checking user/merchant access")]
		ErrorCheckingDealerAccess = 12,
		[LocalizedDescription("PriceVerificationResultCodeUserHasNoAccess", "User has no access to this merchant")]
		UserHasNoAccess = 13,
		[LocalizedDescription("PriceVerificationResultCodeErrorRetrievingPriceDetail", "Error retrieving priced detail")]
		ErrorRetrievingPriceDetail = 14,
		[LocalizedDescription("PriceVerificationResultCodeErrorRetrievingPriceAdjustment", "Error retrieving price adjustment")]
		ErrorRetrievingPriceAdjustment = 15,

		/// <summary>
		/// Like Default, this member has an empty second text argument, unlike the codes from 1 to
		/// 15.
		/// </summary>
		[LocalizedDescription("PriceVerificationResultCodeWenigstensEinFehler", "")]
		WenigstensEinFehler = 99
	}

  /// <summary>
  /// Unbekannt is 0, so an unset field of this type reads as Unbekannt rather than as any program.
  /// </summary>
  public enum ProgrammEnum {
    Unbekannt = 0,
    MsWord = 1,
    OoWriter = 2,
    MsExcel = 3,
    OoCalc = 4
  }

	/// <summary>
	/// The levels rise in steps of 10 and are meant to be compared by order, so new levels must
	/// keep that order. None (60) sits above every message level. An entry at Always (99) is
	/// written whatever the level filter says; Undefined (100) is no entry level. The names in
	/// capitals and Fine, Debug, Critical, Off, All are other names of the same levels.
	/// </summary>
	public enum ProtocolLevel {
		/// <summary>
		/// Loggt, wenn in eine Methode eingetreten wird und wenn die Methode verlassen wird
		/// </summary>
		[NonUIProperty]
		EnterLeave = 0,
		/// <summary>
		/// Fine is the same value as EnterLeave (0), which is also default(ProtocolLevel). An unset
		/// level therefore logs at the most detailed setting.
		/// </summary>
		[NonUIProperty]
		Fine = EnterLeave,
		/// <summary>
		/// Loggt Debugging-Nachrichten
		/// </summary>
		[LocalizedDescription("ProtocolLevelVerbose", "")]
		Verbose = 10,
		[LocalizedDescription("ProtocolLevelVerbose", "")]
		Debug = Verbose,
		[LocalizedDescription("ProtocolLevelVerbose", "")]
		DEBUG = Verbose,
		/// <summary>
		/// Loggt normale Nachrichten
		/// </summary>
		[LocalizedDescription("ProtocolLevelInfo", "")]
		Info = 20,
		[LocalizedDescription("ProtocolLevelInfo", "")]
		INFO = Info,
		/// <summary>
		/// Loggt Warnungen
		/// </summary>
		[LocalizedDescription("ProtocolLevelWarning", "")]
		Warning = 30,
		[LocalizedDescription("ProtocolLevelWarning", "")]
		WARN = Warning,
		/// <summary>
		/// Performance-Einträge, Schwelle wie Warning
		/// </summary>
		[NonUIProperty]
		Performance = 35,
		/// <summary>
		/// Loggt Fehler
		/// </summary>
		[LocalizedDescription("ProtocolLevelError", "")]
		Error = 40,
		[LocalizedDescription("ProtocolLevelError", "")]
		ERROR = Error,
		/// <summary>
		/// Loggt fatale Fehler
		/// </summary>
		[NonUIProperty]
		Fatal = 50,
		[NonUIProperty]
		Critical = Fatal,
		/// <summary>
		/// Logt nichts
		/// </summary>
		[LocalizedDescription("ProtocolLevelNone", "")]
		None = 60,
		/// <summary>
		/// Off is the same value as None (60), so setting a filter to either name blocks every
		/// level from EnterLeave up to Fatal.
		/// </summary>
		[LocalizedDescription("ProtocolLevelNone", "")]
		Off = None,
		/// <summary>
		/// Darf bei Protokolleintrag nie verwendet werden
		/// </summary>
		[NonUIProperty]
		Always = 99,
		/// <summary>
		/// All is not the lowest level. It shares 99 with Always and WB_ALWAYS, so a filter set to
		/// All sits above None.
		/// </summary>
		[NonUIProperty]
		All = Always,
		[NonUIProperty]
		WB_ALWAYS = Always,
		// Darf bei Protokolleintrag nie verwendet werden
		[NonUIProperty]
		Undefined = 100,
		/// <summary>
		/// DEFAULT means Undefined (100), not 0. Code that tests for DEFAULT will not match an
		/// unset ProtocolLevel, which holds 0 (EnterLeave).
		/// </summary>
		[NonUIProperty]
		DEFAULT = Undefined
	}
    
  /// <summary>
  /// The numbers run from 0 to 3 without gaps. An unset field holds 0 and so reads as Predefined.
  /// </summary>
  public enum ProzesstypEnum
	{
		/// <summary>
		/// RICHTEXTTABLEn, RICHTEXTPICTUREn, DRUCKERLADE, PAINT, ...
		/// </summary>
		Predefined = 0, // RICHTEXTTABLEn, RICHTEXTPICTUREn, DRUCKERLADE, PAINT, TOCPAGE20, TOCPAGENR20, CHATPUPPETPROCESS, BLOB, HTMLPDFDECRYPT20, TOC20_PAGE_NR, ...
		/// <summary>
		/// TUPROC123
		/// </summary>
		Programm = 1, // TUPROC123
		/// <summary>
		/// SERVCUBE...
		/// </summary>
		Service  = 2, // SERVCUBE...
		/// <summary>
		/// WS3000
		/// </summary>
		Webservice = 3 // WS3000
	}

  /// <summary>
  /// String is 0, so a source with no type set is treated as a string.
  /// </summary>
  public enum QuelleDatentypEnum {
		String = 0,
		Ganzzahl = 1,
		Dezimalzahl = 2
	}

  /// <summary>
  /// KeinRabatt is 0, so an unset discount type means no discount.
  /// </summary>
  public enum RabattTypEnum {
    [LocalizedDescription("RabattTypKeinRabatt", "")]
    KeinRabatt = 0,
    [LocalizedDescription("RabattTypNormal", "")]
    Normal = 1,
    [LocalizedDescription("RabattTypSpezial", "")]
    Spezial = 2
  }

  /// <summary>
  /// The numbers have gaps at 1, 8, 11, 21, 22 and 23. Casting those ints gives unnamed values for
  /// which Enum.IsDefined returns false. Fakturierung is 0, so an unset right reads as
  /// Fakturierung. Existing numbers must not shift, because rights are identified by value.
  /// </summary>
  public enum RechtEnum
  {
    [LocalizedDescription("RechtFakturierung", "")]
    Fakturierung = 0,
    [LocalizedDescription("RechtStammdatenFahrzeug", "")]
    StammdatenFahrzeug = 2,
    [LocalizedDescription("RechtStammdatenKunde", "")]
    StammdatenKunde = 3,
    [LocalizedDescription("RechtStammdatenPersonal", "")]
    StammdatenPersonal = 4,
    [LocalizedDescription("RechtStammdatenWaehrung", "")]
    StammdatenWaehrung = 5,
    [LocalizedDescription("RechtStammdatenFirma", "")]
    StammdatenFirma = 6,
    [LocalizedDescription("RechtStammdatenMandant", "")]
    StammdatenMandant = 7,
    [LocalizedDescription("RechtStammdatenNummernverwaltung", "")]
    StammdatenNummernverwaltung = 9,
    [LocalizedDescription("RechtStammdatenUrl", "")]
    StammdatenUrl = 10,
    [LocalizedDescription("RechtStammdatenSachkonto", "")]
    StammdatenSachkonto = 12,
    [LocalizedDescription("RechtStammdatenSachkontenrahmen", "")]
    StammdatenSachkontenrahmen = 13,
    [LocalizedDescription("RechtStammdatenTextbausteine", "")]
    StammdatenTextbausteine = 14,
    [LocalizedDescription("RechtStammdatenArtikel", "")]
    StammdatenArtikel = 15,
    [LocalizedDescription("RechtAdministrationRechte", "")]
    AdministrationRechte = 16,
    [LocalizedDescription("RechtAdministrationEinstellungen", "")]
    AdministrationEinstellungen = 17,
    [LocalizedDescription("RechtAdministrationPersoenlicheEinstellungen", "")]
    AdministrationPersoenlicheEinstellungen = 18,
    [LocalizedDescription("RechtStammdatenBestellart", "")]
    StammdatenBestellart = 19,
    [LocalizedDescription("RechtLagerBuchung", "")]
    LagerBuchung = 20,
    [LocalizedDescription("RechtStammdatenOeffnungszeit", "")]
    StammdatenOeffnungszeit = 24,
    [LocalizedDescription("RechtSchnittstelleAufrufenDAT", "")]
    SchnittstelleAufrufenDAT = 25,
    [LocalizedDescription("RechtZeiterfassung", "")]
    Zeiterfassung = 26,
    [LocalizedDescription("RechtStammdatenArbeitswerte", "")]
    StammdatenArbeitswerte = 27,
    [LocalizedDescription("RechtStammdatenFahrzeugStellplatz", "")]
    StammdatenFahrzeugStellplatz = 28,
    [LocalizedDescription("RechtVorgangsbearbeitungUndTerminplaner", "")]
    VorgangsbearbeitungUndTerminplaner = 29,
    [LocalizedDescription("RechtSchnittstelleAufrufenSchwacke", "")]
    SchnittstelleAufrufenSchwacke = 30,
    [LocalizedDescription("RechtStammdatenLager", "")]
    StammdatenLager = 31,
    [LocalizedDescription("RechtDarfPreisAendern", "")]
    DarfPreisAendern = 32,
    [LocalizedDescription("RechtAdministrationSystem", "")]
    AdministrationSystem = 33,
    [LocalizedDescription("RechtStammdatenReport", "")]
    StammdatenReport = 34,
    [LocalizedDescription("RechtStammdatenDrucker", "")]
    StammdatenDrucker = 35
    
  }

  /// <summary>
  /// Each known type carries a lower-case three-letter Description. Unbekannt has no Description,
  /// so code reading that attribute must handle its absence.
  /// </summary>
  public enum JalberexApiTypeEnum {
    Unbekannt = 0,
    [Description("ots")]
    Ots = 1,
    [Description("vmf")]
    Vmf = 2,
    [Description("dft")]
    Dft = 3,
    [Description("aoc")]
    Aoc = 4,
    [Description("dhs")]
    Dhs = 5
  }

  /// <summary>
  /// Many names here share a number, because each group of calls reuses the small codes. A switch
  /// cannot list two names with the same value, so for example case UnknownAccount and case
  /// OrderUnknown together do not compile. A returned number only gets its meaning from the call
  /// that produced it.
  /// </summary>
  public enum JalberexDialogysReturnCodeEnum {
    Success = 0,

    /// <summary>
    /// Value 1 is shared by these five names, by OrderUnknown and by PartsMissing.
    /// </summary>
    NoCustomersFound    = 1,
    UnknownAccount      = 1,
    UnknownVehicle      = 1,
    UnknownOrder        = 1,
    UnknownOrderNumber  = 1,
    UnusableOrder       = 2,
    DocumentCodeUnknown = 3,
    DocumentCodeNotAuthorized = 4,
    OrderCreationImpossible   = 5,
    ClientPartListAlreadyExists = 6,
    /// <summary>
    /// A second block restarts at 1 and goes up to 15, with 7 unnamed. It overlaps the block above
    /// at 1 to 6.
    /// </summary>
    OrderUnknown        = 1,
    OrderInvalid        = 2,
    ValidationTypeUnknown             = 3,
    FunctionNotAuthorizedForCustomer  = 4,
    TicketCreationImpossible          = 5,
    PickTicketAlreadySent             = 6,
    WorkFinishedExceptForEditing      = 8, // Ok
    CalculationImpossible             = 9,
    EstimateValidatedByDms            = 10,
    MarginCheckError                  = 11,
    FixedPricedOfferWithoutLabour     = 12,
    FixedPricedOfferQuoteLineEmpty    = 13,
    CodedOperationInvalid             = 14,
    SparePartInvalid                  = 15,
    /// <summary>
    /// A third block restarts at 1 and reuses 1 to 3 again.
    /// </summary>
    PartsMissing                = 1,
    PickTicketMissing           = 2,
    InvalidPartListId           = 3,
    /// <summary>
    /// Codes 1000 to 1009 concern the user, dealer, site and stock setup rather than a single
    /// order.
    /// </summary>
    UnknownUserDms                      = 1000,
    UserDmsNotAllowed                   = 1001,
    UnknownUserIpn                      = 1002,
    UserIpnNotAllowed                   = 1003,
    UnknownDealerId                     = 1004,
    SiteIdMissing                       = 1005,
    StockIdsMissing                     = 1006,
    UnknownWorkshopParthshop            = 1007,
    WorkshopPartshopUnknownForDealerId  = 1008,
    UserNotAllowedToCreatePickTicketOrEstimate = 1009,
    /// <summary>
    /// Codes 2000 to 2002 report technical or availability failures rather than business rule
    /// outcomes.
    /// </summary>
    TechnicalError                = 2000,
    ServiceNotSupportedByDms      = 2001,
    DmsNotAccessible              = 2002
  }

  /// <summary>
  /// The Description holds the two-letter class code, IN for Rechnung and CR for Gutschrift.
  /// Unbekannt has none.
  /// </summary>
  public enum JalberexFakturierungDokumentKlasseEnum {
    Unbekannt = 0,
    [Description("IN")]
    Rechnung  = 1,
    [Description("CR")]
    Gutschrift  = 2
  }

  /// <summary>
  /// The members are separate bits, so both parts flags together give 3. Default (0) means neither
  /// flag is set. HasFlag(Default) is true for every value, so test for zero with equality instead.
  /// </summary>
  [Flags]
  public enum JalberexPartsFlagEnum {
    Default = 0,
    PartsBestellung = 1,
    PartsLager = 2
  }
}
