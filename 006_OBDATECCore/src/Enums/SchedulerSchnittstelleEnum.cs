using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Lists scheduler interfaces, each with a localized text key, a short interface code and the
  /// license string given to BenoetigteWb3000Lizenz. License strings repeat, so one license can
  /// belong to several members. They mix digit strings such as "75" with two-letter strings and the
  /// text ohne_lizenz. Values run from 0 to 14, and Unbekannt at -1 carries only NonUIProperty.
  /// </summary>
  public enum SchedulerSchnittstelleEnum
  {
    [NonUIProperty]
    Unbekannt        = -1,
    /// <summary>
    /// Some codes equal the section tags in SServiceIniSectionEnum, such as EFA, RIM, DDC and E2E,
    /// but others differ, such as SPE against SPEEDER and PRISM against PRI. One set cannot stand
    /// in for the other.
    /// </summary>
    [LocalizedDescription("SchedulerSchnittstelleEnumSpeeder",          "SPE")]
    [BenoetigteWb3000Lizenz("75")]
    Speeder          = 0,
    [LocalizedDescription("SchedulerSchnittstelleEnumSmit",                     "SMI")]
    [BenoetigteWb3000Lizenz("78")]
    Smit             = 1,
    [LocalizedDescription("SchedulerSchnittstelleEnumEfa",                          "EFA")]
    [BenoetigteWb3000Lizenz("79")]
    Efa              = 2,
    /// <summary>
    /// Hap, Jalberex, Rim and Parts share license "74", so one license enables all four.
    /// </summary>
    [LocalizedDescription("SchedulerSchnittstelleEnumHap",                          "HAP")]
    [BenoetigteWb3000Lizenz("74")]
    Hap              = 3,
    /// <summary>
    /// The member name, the text key ending in JalberexTransfer and the code REN all differ, so
    /// none can be derived from another.
    /// </summary>
    [LocalizedDescription("SchedulerSchnittstelleEnumJalberexTransfer",    "REN")]
    [BenoetigteWb3000Lizenz("74")]
    Jalberex          = 4,
    [LocalizedDescription("SchedulerSchnittstelleEnumRim",                      "RIM")]
    [BenoetigteWb3000Lizenz("74")]
    Rim              = 5,
    [LocalizedDescription("SchedulerSchnittstelleEnumParts",                        "PARTS")]
    [BenoetigteWb3000Lizenz("74")]
    Parts            = 6,
    [LocalizedDescription("SchedulerSchnittstelleEnumPrism",                        "PRISM")]
    [BenoetigteWb3000Lizenz("85")]
    Prism            = 7,
    [LocalizedDescription("SchedulerSchnittstelleEnumDdc",                          "DDC")]
    [BenoetigteWb3000Lizenz("86")]
    Ddc              = 8,
    /// <summary>
    /// ohne_lizenz is text, not digits, and Analyse uses it too, so these license strings cannot
    /// all be parsed as integers.
    /// </summary>
    [LocalizedDescription("SchedulerSchnittstelleEnumHerstellerimport",     "HSTIMP")]
    [BenoetigteWb3000Lizenz("ohne_lizenz")]
    Herstellerimport = 9,
    [LocalizedDescription("SchedulerSchnittstelleEnumParex",                        "PAREX")]
    [BenoetigteWb3000Lizenz("87")]
    Parex            = 10,
    [LocalizedDescription("SchedulerSchnittstelleEnumAnalyse",                      "ANA")]
    [BenoetigteWb3000Lizenz("ohne_lizenz")]
    Analyse          = 11,
    /// <summary>
    /// From Dft on, the license strings are two letters instead of digits.
    /// </summary>
    [LocalizedDescription("SchedulerSchnittstelleEnumJalberexDft",         "DFT")]
    [BenoetigteWb3000Lizenz("RE")]
    Dft              = 12,
    [LocalizedDescription("SchedulerSchnittstelleEnumToyotaBridge",       "E2E")]
    [BenoetigteWb3000Lizenz("TO")]
    Bridge           = 13,
    [LocalizedDescription("SchedulerSchnittstelleEnumFordDataHub",        "DCDS")]
    [BenoetigteWb3000Lizenz("FO")]
    FordDataHub      = 14
  }
}
