/*
 * Lists the services the program knows, each tied by a Description to a service name. Every member
 * except Unbekannt, A2A, CplMpo and the seven search-index entries carries both TestRequest and
 * DienstEigenschaften. Those ten carry NoStatusCheck instead, so each member has either a test
 * request with a group or the marker, never both.
 */
using System.ComponentModel;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums;

/// <summary>
/// Values are implicit, counting from Unbekannt = 0 up to JalberexDhs = 38. Inserting a member
/// anywhere but the end renumbers every member after it. For example, a new entry after A2A would
/// move NissanPrism from 2 to 3, and any stored or transmitted numbers would then point at the
/// wrong service.
/// </summary>
public enum DiensteEnum
{
    /// <summary>
    /// The only member without a Description. As value 0 it is also what an unset field of this
    /// type holds, and NonUIProperty keeps it out of UI lists.
    /// </summary>
    [NonUIProperty]
    [NoStatusCheck]
    Unbekannt,

    /// <summary>
    /// The Description here is the member name itself rather than a name with the WB prefix and the
    /// Service suffix.
    /// </summary>
    [Description("A2A")]
    [NoStatusCheck]
    A2A,

    [Description("WBNissanPrismService")]
    [TestRequest(RequestEnum.NissanPrismTest)]
    [DienstEigenschaften(DienstGruppeEnum.Nissan)]
    NissanPrism,

    [Description("WBNissanSmitService")]
    [TestRequest(RequestEnum.NissanSmitTest)]
    [DienstEigenschaften(DienstGruppeEnum.Nissan)]
    NissanSmit,

    /// <summary>
    /// The member spells ValdaRia with a capital R, while its Description and test request use
    /// Valdaria. A case-sensitive comparison of the member name with either of them fails.
    /// </summary>
    [Description("WBPSAValdariaService")]
    [TestRequest(RequestEnum.PSAValdariaTest)]
    [DienstEigenschaften(DienstGruppeEnum.PSA)]
    PSAValdaRia,

    [Description("WBPSADdcService")]
    [TestRequest(RequestEnum.PSADdcTest)]
    [DienstEigenschaften(DienstGruppeEnum.PSA)]
    PSADdc,

    [Description("WBPSASpeederService")]
    [TestRequest(RequestEnum.PSASpeederTest)]
    [DienstEigenschaften(DienstGruppeEnum.PSA)]
    PSASpeeder,

    [Description("WBJalberexBvmService")]
    [TestRequest(RequestEnum.JalberexBvmTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexBvm,

    [Description("WBJalberexDialogysService")]
    [TestRequest(RequestEnum.JalberexDialogysTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexDialogys,

    [Description("WBJalberexMpoService")]
    [TestRequest(RequestEnum.JalberexMpoTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexMpo,

    [Description("WBJalberexPartsService")]
    [TestRequest(RequestEnum.JalberexPartsTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexParts,

    [Description("WBJalberexTransferService")]
    [TestRequest(RequestEnum.JalberexTransferTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexTransfer,

    [Description("WBJalberexRepService")]
    [TestRequest(RequestEnum.JalberexRepTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexRep,

    [Description("WBJalberexRimService")]
    [TestRequest(RequestEnum.JalberexRimTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexRim,

    [Description("WBJalberexHapService")]
    [TestRequest(RequestEnum.JalberexHapTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexHap,

    [Description("WBJalberexOtsService")]
    [TestRequest(RequestEnum.JalberexOtsTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexOts,

    /// <summary>
    /// The Description WBFahrzeugakteService is not built from the member name, and the entry sits
    /// in the Toyota group.
    /// </summary>
    [Description("WBFahrzeugakteService")]
    [TestRequest(RequestEnum.EfaTest)]
    [DienstEigenschaften(DienstGruppeEnum.Toyota)]
    Efa,

    [Description("WBParexService")]
    [TestRequest(RequestEnum.ParexTest)]
    [DienstEigenschaften(DienstGruppeEnum.Portale)]
    Parex,

    /// <summary>
    /// Description does not follow the OBDATEC...Service pattern used by most entries, so code
    /// deriving names from that pattern would miss it.
    /// </summary>
    [Description("CPL-MPO_ExchangeClient")]
    [NoStatusCheck]
    CplMpo,

    [Description("WBMicrocatService")]
    [TestRequest(RequestEnum.MicrocatTest)]
    [DienstEigenschaften(DienstGruppeEnum.Portale)]
    Microcat,

    /// <summary>
    /// Dispatcher, Scheduler and DataAccess are the only entries that pass false as the second
    /// DienstEigenschaften argument; every other use of that attribute leaves the argument out.
    /// </summary>
    [Description("WBDispatcherService")]
    [TestRequest(RequestEnum.DispatcherTest)]
    [DienstEigenschaften(DienstGruppeEnum.Sonstige, false)]
    Dispatcher,

    [Description("WBSchedulerService")]
    [TestRequest(RequestEnum.SchedulerTest)]
    [DienstEigenschaften(DienstGruppeEnum.Sonstige, false)]
    Scheduler,

    [Description("WBHerstellerimportService")]
    [TestRequest(RequestEnum.HerstellerimportTest)]
    [DienstEigenschaften(DienstGruppeEnum.Sonstige)]
    Herstellerimport,

    /// <summary>
    /// These seven entries have no test request. The first five start with Wb3000 and the last two
    /// with Wb, both in a different letter case from the WB prefix used elsewhere, so a
    /// case-sensitive match on Description treats them apart.
    /// </summary>
    [Description("Wb3000ArbeitswertSuchindexService")]
    [NoStatusCheck]
    Wb3000ArbeitswertSuchindex,

    [Description("Wb3000AuftragSuchindexService")]
    [NoStatusCheck]
    Wb3000AuftragSuchindex,

    [Description("Wb3000FahrzeugSuchindexService")]
    [NoStatusCheck]
    Wb3000FahrzeugSuchindex,

    [Description("Wb3000KundeSuchindexService")]
    [NoStatusCheck]
    Wb3000KundeSuchindex,

    [Description("Wb3000TeilSuchindexService")]
    [NoStatusCheck]
    Wb3000TeilSuchindex,

    [Description("WbArbeitswertSuchindexService")]
    [NoStatusCheck]
    WbArbeitswertSuchindex,

    [Description("WbTeilSuchindexService")]
    [NoStatusCheck]
    WbTeilSuchindex,

    [Description("WBNextTeilekatalogService")]
    [TestRequest(RequestEnum.NextTeilekatalogTest)]
    [DienstEigenschaften(DienstGruppeEnum.Portale)]
    NextTeilekatalog,

    [Description("WBDataAccessService")]
    [TestRequest(RequestEnum.DataAccessTest)]
    [DienstEigenschaften(DienstGruppeEnum.Sonstige, false)]
    DataAccess,

    /// <summary>
    /// Jalberex members are not contiguous in value (7 to 15, 32 to 34, 37 and 38). A numeric range
    /// cannot select them, so the group is only visible through DienstEigenschaften.
    /// </summary>
    [Description("WBJalberexTransferMonitorService")]
    [TestRequest(RequestEnum.JalberexTransferMonitorTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexTransferMonitor,

    [Description("WBJalberexDftService")]
    [TestRequest(RequestEnum.JalberexDftTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexDft,

    [Description("WBJalberexVmfService")]
    [TestRequest(RequestEnum.JalberexVmfTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexVmf,

    [Description("WBToyotaBridgeService")]
    [TestRequest(RequestEnum.ToyotaBridgeTest)]
    [DienstEigenschaften(DienstGruppeEnum.Toyota)]
    ToyotaBridge,

    [Description("WBFordDataHubService")]
    [TestRequest(RequestEnum.FordDataHubTest)]
    [DienstEigenschaften(DienstGruppeEnum.Ford)]
    FordDataHub,

    [Description("WBJalberexAocService")]
    [TestRequest(RequestEnum.JalberexAocTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexAoc,

    [Description("WBJalberexDhsService")]
    [TestRequest(RequestEnum.JalberexDhsTest)]
    [DienstEigenschaften(DienstGruppeEnum.Jalberex)]
    JalberexDhs
}
