/*
 * Pairs each configuration section with a text tag in a Description attribute and with one
 * RequestEnum member in an SServiceRequest attribute. Through these attributes a value leads to
 * its tag and to its request, so a new member needs both attributes. Values run without gaps from
 * 1 to 32. The tags are all distinct, so each tag leads back to exactly one member, and no two
 * members point to the same request.
 */
using System.ComponentModel;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  public enum SServiceIniSectionEnum
  {
    /// <summary>
    /// Unbekannt is the default value 0 and carries neither attribute, so it has no tag and no
    /// request.
    /// </summary>
    Unbekannt    = 0,

    /// <summary>
    /// Tags vary in length, from three letters up to eight as in STANDARD, so text built from them
    /// has no fixed width.
    /// </summary>
    [Description("STANDARD")]
    [SServiceRequest(RequestEnum.Wb3000)]
    Standard     = 1,

    /// <summary>
    /// A tag need not resemble its member name: CallService is tagged CLS and Standard points to
    /// RequestEnum.Wb3000.
    /// </summary>
    [Description("CLS")]
    [SServiceRequest(RequestEnum.CallService)]
    CallService  = 2,

    [Description("DSP")]
    [SServiceRequest(RequestEnum.Dispatcher)]
    Dispatcher   = 3,

    /// <summary>
    /// The member name JalberexBirDis differs from the section "DIS" and the request JalberexDis.
    /// Renaming the member alone keeps the file format intact.
    /// </summary>
    [Description("DIS")]
    [SServiceRequest(RequestEnum.JalberexDis)]
    JalberexBirDis = 4,

    [Description("BVM")]
    [SServiceRequest(RequestEnum.JalberexBvm)]
    JalberexBvm = 5,

    [Description("REP")]
    [SServiceRequest(RequestEnum.JalberexRep)]
    JalberexRep = 6,

    [Description("HAP")]
    [SServiceRequest(RequestEnum.JalberexHap)]
    JalberexHap = 7,

    [Description("MPO")]
    [SServiceRequest(RequestEnum.JalberexMpo)]
    JalberexMpo = 8,

    [Description("DIA")]
    [SServiceRequest(RequestEnum.JalberexDialogys)]
    JalberexDialogys = 9,

    [Description("RIM")]
    [SServiceRequest(RequestEnum.JalberexRim)]
    JalberexRim =   10,

    [Description("RPS")]
    [SServiceRequest(RequestEnum.JalberexParts)]
    JalberexParts = 11,

    [Description("REN")]
    [SServiceRequest(RequestEnum.JalberexTransfer)]
    JalberexTransfer = 12,

    [Description("OTS")]
    [SServiceRequest(RequestEnum.JalberexOts)]
    JalberexOts = 13,

    /// <summary>
    /// The member name differs only in letter case from the request it points to, so a
    /// case-sensitive name comparison would not pair them.
    /// </summary>
    [Description("SBP")]
    [SServiceRequest(RequestEnum.PSAValdaria)]
    PSAValdaRia = 14,

    [Description("DDC")]
    [SServiceRequest(RequestEnum.PSADdc)]
    PSADdc = 15,

    [Description("SPEEDER")]
    [SServiceRequest(RequestEnum.PSASpeeder)]
    PSASpeeder = 16,

    [Description("PRI")]
    [SServiceRequest(RequestEnum.NissanPrism)]
    NissanPrism = 17,


    [Description("SMI")]
    [SServiceRequest(RequestEnum.NissanSmit)]
    NissanSmit = 18,

    [Description("HSTIMP")]
    [SServiceRequest(RequestEnum.Herstellerimport)]
    Herstellerimport = 19,

    [Description("EFA")]
    [SServiceRequest(RequestEnum.Efa)]
    Efa = 20,

    [Description("PAREX")]
    [SServiceRequest(RequestEnum.Parex)]
    Parex = 21,

    [Description("MICROCAT")]
    [SServiceRequest(RequestEnum.Microcat)]
    Microcat = 22,

    [Description("NTK")]
    [SServiceRequest(RequestEnum.NextTeilekatalog)]
    NextTeilekatalog = 23,

    [Description("DATA")]
    [SServiceRequest(RequestEnum.DataAccess)]
    DataAccess = 24,

    [Description("RTM")]
    [SServiceRequest(RequestEnum.JalberexTransferMonitor)]
    JalberexTransferMonitor = 25,

    [Description("SCHED")]
    [SServiceRequest(RequestEnum.Scheduler)]
    Scheduler = 26,

    [Description("DFT")]
    [SServiceRequest(RequestEnum.JalberexDft)]
    JalberexDft = 27,

    [Description("VMF")]
    [SServiceRequest(RequestEnum.JalberexVmf)]
    JalberexVmf = 28,

    [Description("AOC")]
    [SServiceRequest(RequestEnum.JalberexAoc)]
    JalberexAoc = 29,

    [Description("DHS")]
    [SServiceRequest(RequestEnum.JalberexDhs)]
    JalberexDhs = 30,

    [Description("E2E")]
    [SServiceRequest(RequestEnum.ToyotaBridge)]
    ToyotaBridge = 31,

    /// <summary>
    /// This is the last value, 32. A new member that takes 33 keeps the sequence without gaps.
    /// </summary>
    [Description("DCDS")]
    [SServiceRequest(RequestEnum.FordDataHub)] 
    FordDataHub = 32
  }
}
