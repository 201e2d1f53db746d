/*
 * Defines the numeric codes for the requests the system tells apart: manufacturer groups, each
 * interface with its test and operation members, internal dialogs, configuration and special
 * routines. Members carry attributes with a display or protocol code, an interface number with an
 * ini section, a Timeout value, or a marker such as test, internal, dispatch or COBOL request.
 * Attributes on enum members can only be read through reflection on the enum's fields. Most blocks
 * follow one scheme: an explicit base value, a Test member one above it, operation members
 * counting up implicitly, and an Ende member that closes the block.
 */
using System.ComponentModel;

using OBDATEC.Core.Attributes;
using OBDATEC.Core.Extensions;

// ReSharper disable InconsistentNaming

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Angebotene Services bzw. Untersysteme in WB
    /// </summary>
    public enum RequestEnum
    {
        /// <summary>
        /// Ungueltig is the lowest value in the enum. It has no attribute, so reflection on it
        /// finds no description and no marker.
        /// </summary>
        Ungueltig = -2,

        /// <summary>
        /// Alle is the only negative member with a description. It uses
        /// System.ComponentModel.DescriptionAttribute, as the Wb3000, Dat and
        /// SchnittstellenKonfiguration members do. Most interface base members use
        /// LocalizedDescription instead.
        /// </summary>
        [Description("ALL")]
        [NonUIProperty]
        Alle = -1,

        /// <summary>
        /// Zero is what default(RequestEnum) and any RequestEnum field that was never assigned
        /// hold. Such a value therefore reads as Unbekannt, not as a real service.
        /// </summary>
        [NonUIProperty]
        Unbekannt = 0,

        /// <summary>
        /// Value 1 stands apart from the configuration members from 9000 upward, though it carries
        /// the same InternalRequest marker they do.
        /// </summary>
        [InternalRequest]
        KonfigurationSchreiben = 1,


        #region WB

        /// <summary>
        /// HerstellerRequest marks six group members: Wb (10), Jalberex (1000), PSA (2000), Toyota
        /// (2300), Nissan (2500) and Ford (2600). None of them has a description. Each group's Ende
        /// member closes its range; for this group that is WbEnde at 601.
        /// </summary>
        [HerstellerRequest]
        Wb = 10,

        /// <summary>
        /// This is the first interface. SchnittstelleRequest number 1 pairs it with the Dispatcher
        /// ini section. Interface numbers run from 1 here to 32 at DataAccess, in declaration
        /// order, and each number is used once. The next unused number is therefore 33.
        /// </summary>
        [LocalizedDescription("RequestDispatcher", "DSP")]
        [SchnittstelleRequest(1, SServiceIniSectionEnum.Dispatcher)]
        [IpKonfiguration]
        Dispatcher = 20,

        /// <summary>
        /// This member is implicitly 21: a member with no initializer takes the previous value plus
        /// one. The compiler does not check the numbers in the trailing comments, so inserting a
        /// member makes every later comment in the block stale.
        /// </summary>
        [IsTestRequest]
        DispatcherTest, //= 21

        /// <summary>
        /// This member is implicitly 22, counting from Dispatcher = 20 through DispatcherTest.
        /// </summary>
        DispatcherEnde, //= 22

        /// <summary>
        /// CallService has a localized description but, unlike Dispatcher, no interface number, no
        /// ini section and no IpKonfiguration.
        /// </summary>
        [LocalizedDescription("RequestCallService", "CLS")]
        CallService = 30,

        [IsTestRequest]
        CallServiceTest, //= 31

        CallServiceEnde, //= 32

        /// <summary>
        /// Druck has no attributes. Its explicit 50 leaves 33 to 49 unassigned after
        /// CallServiceEnde (32).
        /// </summary>
        Druck = 50,  //= 50

        /// <summary>
        /// DruckDokument and DruckSerie are internal, but the base Druck and DruckEnde are not
        /// marked.
        /// </summary>
        [InternalRequest]
        DruckDokument, //= 51

        [InternalRequest]
        DruckSerie, //= 52

        DruckEnde, //= 53

        /// <summary>
        /// Every member from Wb3000Test (101) to Wb3000ListeDrucken (599) carries CobolRequest.
        /// Neither this base nor Wb3000Ende (600) does.
        /// </summary>
        Wb3000 = 100, //= 100

        /// <summary>
        /// This is the only Test member in the enum that is also marked as a COBOL request.
        /// </summary>
        [IsTestRequest]
        [CobolRequest]
        Wb3000Test, //= 101

        /// <summary>
        /// In each entity group, the last digit of the value follows the operation: 2 for Print, 3
        /// for Find, 4 for Get, 5 for Update, 6 for Delete and 8 for Export. Explicit initializers
        /// restart each group at x2.
        /// </summary>
        [Description("kud")]
        [CobolRequest]
        Wb3000PrintCustomer = 102, //= 102

        [Description("kus")]
        [CobolRequest]
        Wb3000FindCustomer, //= 103

        [Description("kuh")]
        [CobolRequest]
        Wb3000GetCustomer, //= 104

        [Description("kuu")]
        [CobolRequest]
        Wb3000UpdateCustomer, //= 105

        [Description("kul")]
        [CobolRequest]
        Wb3000DeleteCustomer, //= 106

        [Description("kum")]
        [CobolRequest]
        Wb3000MergeCustomer, //= 107

        /// <summary>
        /// This is one of four Wb3000 members with a Timeout: 600 here and on Wb3000ExportOrder,
        /// 3600 on Wb3000StatisticPart, and 7200 on Wb3000Preisabgleich. The other Wb3000 members
        /// carry none.
        /// </summary>
        [Description("kue")]
        [CobolRequest]
        [Timeout(600)]
        Wb3000ExportCustomer, //= 108

        /// <summary>
        /// Implicit counting from Wb3000ExportCustomer (108) would give 109; the explicit
        /// initializer puts this member at 112.
        /// </summary>
        [Description("fzd")]
        [CobolRequest]
        Wb3000PrintVehicle = 112, //= 112

        [Description("fzs")]
        [CobolRequest]
        Wb3000FindVehicle, //= 113

        [Description("fzh")]
        [CobolRequest]
        Wb3000GetVehicle, //= 114

        [Description("fzu")]
        [CobolRequest]
        Wb3000UpdateVehicle, //= 115

        [Description("fzl")]
        [CobolRequest]
        Wb3000DeleteVehicle, //= 116

        /// <summary>
        /// The explicit 118 skips 117 and keeps Export on digit 8, as in the customer group.
        /// Without it, this member would be 117.
        /// </summary>
        [Description("fze")]
        [CobolRequest]
        Wb3000ExportVehicle = 118, //= 118

        [Description("ted")]
        [CobolRequest]
        Wb3000PrintPart = 122, //= 122

        [Description("tes")]
        [CobolRequest]
        Wb3000FindPart, //= 123

        [Description("teh")]
        [CobolRequest]
        Wb3000GetPart, //= 124

        [Description("teu")]
        [CobolRequest]
        Wb3000UpdatePart, //= 125

        [Description("tel")]
        [CobolRequest]
        Wb3000DeletePart, //= 126

        /// <summary>
        /// This member again skips a value: implicit counting from Wb3000DeletePart (126) would
        /// give 127.
        /// </summary>
        [Description("tee")]
        [CobolRequest]
        Wb3000ExportPart = 128, //= 128

        /// <summary>
        /// This member is implicitly 129, one past the explicit Wb3000ExportPart = 128. Its Timeout
        /// of 3600 is the second largest among the Wb3000 members.
        /// </summary>
        [Description("tex")]
        [CobolRequest]
        [Timeout(3600)]
        Wb3000StatisticPart, //= 129

        /// <summary>
        /// The Potential, Technik, Wartung and FahrzeugVorlauf groups have no Export member, so
        /// each one ends at its Delete value x6.
        /// </summary>
        [Description("pod")]
        [CobolRequest]
        Wb3000PrintPotential = 132, //= 132

        [Description("pos")]
        [CobolRequest]
        Wb3000FindPotential, //= 133

        [Description("poh")]
        [CobolRequest]
        Wb3000GetPotential, //= 134

        [Description("pou")]
        [CobolRequest]
        Wb3000UpdatePotential, //= 135

        [Description("pol")]
        [CobolRequest]
        Wb3000DeletePotential, //= 136

        [Description("aud")]
        [CobolRequest]
        Wb3000PrintOrder = 142, //= 142

        [Description("aus")]
        [CobolRequest]
        Wb3000FindOrder, //= 143

        [Description("auh")]
        [CobolRequest]
        Wb3000GetOrder, //= 144

        [Description("auu")]
        [CobolRequest]
        Wb3000UpdateOrder, //= 145

        [Description("aul")]
        [CobolRequest]
        Wb3000DeleteOrder, //= 146

        [Description("aue")]
        [CobolRequest]
        [Timeout(600)]
        Wb3000ExportOrder = 148, //= 148

        /// <summary>
        /// This member is implicitly 149, one past the explicit 148 on Wb3000ExportOrder, so it
        /// moves if that initializer changes.
        /// </summary>
        [Description("auc")]
        [CobolRequest]
        Wb3000GetChangedOrders, //= 149

        [Description("tdd")]
        [CobolRequest]
        Wb3000PrintTechnik = 152, //= 152

        [Description("tds")]
        [CobolRequest]
        Wb3000FindTechnik, //= 153

        [Description("tdh")]
        [CobolRequest]
        Wb3000GetTechnik, //= 154

        [Description("tdu")]
        [CobolRequest]
        Wb3000UpdateTechnik, //= 155

        [Description("tdl")]
        [CobolRequest]
        Wb3000DeleteTechnik, //= 156

        [Description("wad")]
        [CobolRequest]
        Wb3000PrintWartung = 162, //= 162

        [Description("was")]
        [CobolRequest]
        Wb3000FindWartung, //= 163

        [Description("wah")]
        [CobolRequest]
        Wb3000GetWartung, //= 164

        [Description("wau")]
        [CobolRequest]
        Wb3000UpdateWartung, //= 165

        [Description("wal")]
        [CobolRequest]
        Wb3000DeleteWartung, //= 166

        [Description("fvd")]
        [CobolRequest]
        Wb3000PrintFahrzeugVorlauf = 172, //= 172

        [Description("fvs")]
        [CobolRequest]
        Wb3000FindFahrzeugVorlauf, //= 173

        [Description("fvh")]
        [CobolRequest]
        Wb3000GetFahrzeugVorlauf, //= 174

        [Description("fvu")]
        [CobolRequest]
        Wb3000UpdateFahrzeugVorlauf, //= 175

        [Description("fvl")]
        [CobolRequest]
        Wb3000DeleteFahrzeugVorlauf, //= 176

        /// <summary>
        /// This member stands alone at 187, outside the order group that runs from 142 to 149.
        /// </summary>
        [Description("auk")]
        [CobolRequest]
        Wb3000CalculateOrder = 187, //= 187

        [Description("bed")]
        [CobolRequest]
        Wb3000PrintBestellung = 192, //= 192

        [Description("bes")]
        [CobolRequest]
        Wb3000FindBestellung, //= 193

        [Description("beh")]
        [CobolRequest]
        Wb3000GetBestellung, //= 194

        [Description("beu")]
        [CobolRequest]
        Wb3000UpdateBestellung, //= 195

        [Description("bel")]
        [CobolRequest]
        Wb3000DeleteBestellung, //= 196

        [Description("bee")]
        [CobolRequest]
        Wb3000ExportBestellung = 198, //= 198

        /// <summary>
        /// Values jump here from Wb3000ExportBestellung at 198 to 402, leaving 199 to 401 unused.
        /// This group has no Get member.
        /// </summary>
        [Description("kod")]
        [CobolRequest]
        Wb3000PrintKonfiguration = 402, //= 402

        [Description("kos")]
        [CobolRequest]
        Wb3000FindKonfiguration, //= 403

        [Description("kou")]
        [CobolRequest]
        Wb3000UpdateKonfiguration = 405, //= 405 (voiding of 404) weil es eine PRI gibt.

        /// <summary>
        /// This member is implicitly 406, counting from the explicit 405 on
        /// Wb3000UpdateKonfiguration.
        /// </summary>
        [Description("kol")]
        [CobolRequest]
        Wb3000DeleteKonfiguration, //= 406

        /// <summary>
        /// The Konstanten group uses the full 412 to 416 run with no Export member.
        /// </summary>
        [Description("vad")]
        [CobolRequest]
        Wb3000PrintKonstanten = 412, //= 412

        [Description("vas")]
        [CobolRequest]
        Wb3000FindKonstanten, //= 413

        [Description("vah")]
        [CobolRequest]
        Wb3000GetKonstanten, //= 414

        [Description("vau")]
        [CobolRequest]
        Wb3000UpdateKonstanten, //= 415

        [Description("val")]
        [CobolRequest]
        Wb3000DeleteKonstanten, //= 416

        /// <summary>
        /// This member stands alone at 499, below the dialog-style members from 509 upward.
        /// </summary>
        [Description("liz")]
        [CobolRequest]
        Wb3000Lizenzpruefung = 499, //= 499

        /// <summary>
        /// This is one of three members that carry CobolDialogRequest as well as CobolRequest; the
        /// others are Wb3000AuftragSuche and Wb3000ListeDrucken. All three have explicit values.
        /// </summary>
        [Description("kuiinwb3k")]
        [CobolRequest]
        [CobolDialogRequest]
        Wb3000KundenInformation = 509, //= 509

        /// <summary>
        /// 7200 is the largest Timeout argument in the file. Three Herstellerimport members share
        /// it.
        /// </summary>
        [Description("pag")]
        [CobolRequest]
        [Timeout(7200)]
        Wb3000Preisabgleich = 527, //= 527

        [Description("ausinwb3k")]
        [CobolRequest]
        [CobolDialogRequest]
        Wb3000AuftragSuche = 543, //= 543

        [Description("lda")]
        [CobolRequest]
        [CobolDialogRequest]
        Wb3000ListeDrucken = 599, //= 599

        /// <summary>
        /// This member is one above the last COBOL member, Wb3000ListeDrucken (599), and carries no
        /// attribute.
        /// </summary>
        Wb3000Ende = 600,

        /// <summary>
        /// This member closes the whole WB group at 601. The next group begins at Jalberex = 1000.
        /// </summary>
        WbEnde = 601,

        #endregion


        #region Jalberex

        /// <summary>
        /// Jalberex interface bases are spaced ten or more apart, from 1010 to 1220. A block that
        /// counts past its next base would produce a duplicate value, and C# accepts duplicate enum
        /// values without an error.
        /// </summary>
        [HerstellerRequest]
        Jalberex = 1000,

        // BVM -----
        [LocalizedDescription("RequestJalberexBvm", "BVM")]
        [SchnittstelleRequest(2, SServiceIniSectionEnum.JalberexBvm)]
        JalberexBvm = 1010,

        /// <summary>
        /// This member is implicitly 1011. The attribute lines sit above JalberexBvm, whose
        /// explicit 1010 anchors the block.
        /// </summary>
        [IsTestRequest]
        JalberexBvmTest, //= 1011

        /// <summary>
        /// Six members are dispatch-marked, each one right after a Test member: the Request members
        /// of BVM, REP, DIS and VMF, and the GetData members of AOC and DHS.
        /// </summary>
        [DispatchRequest]
        JalberexBvmRequest, //= 1012

        /// <summary>
        /// BVM has two internal members, Anzeigen and Editieren. REP, below, has only Anzeigen.
        /// </summary>
        [InternalRequest]
        JalberexBvmAnzeigen, //= 1013

        [InternalRequest]
        JalberexBvmEditieren, //= 1014

        /// <summary>
        /// This member is implicitly 1015; JalberexRep restarts at 1020.
        /// </summary>
        JalberexBvmEnde, //= 1015


        // REP -----
        [LocalizedDescription("RequestJalberexRep", "REP")]
        [SchnittstelleRequest(3, SServiceIniSectionEnum.JalberexRep)]
        JalberexRep = 1020,

        [IsTestRequest]
        JalberexRepTest, //= 1021

        [DispatchRequest]
        JalberexRepRequest, //= 1022

        [InternalRequest]
        JalberexRepAnzeigen, //= 1023

        JalberexRepEnde, //= 1024


        // DIS -----
        [LocalizedDescription("RequestJalberexDis", "DIS")]
        JalberexDis = 1030,

        /// <summary>
        /// DIS has a localized description but no SchnittstelleRequest. Unlike its neighbours BVM
        /// and RIM, it therefore has neither an interface number nor an ini section.
        /// </summary>
        [IsTestRequest]
        JalberexDisTest, //= 1031

        [DispatchRequest]
        JalberexDisRequest, //= 1032

        [InternalRequest]
        JalberexDisAnzeigen, //= 1033

        [InternalRequest]
        JalberexDisEditieren, //= 1034

        JalberexDisEnde, //= 1035


        // RIM -----
        [LocalizedDescription("RequestJalberexRim", "RIM")]
        [SchnittstelleRequest(4, SServiceIniSectionEnum.JalberexRim)]
        [IpKonfiguration]
        JalberexRim = 1040,

        [IsTestRequest]
        JalberexRimTest, //= 1041

        /// <summary>
        /// RIM's operation members carry no attributes and take 1042 to 1047 implicitly. Inserting
        /// one shifts JalberexRimEnde as well.
        /// </summary>
        JalberexRimLagerbestand, //= 1042

        JalberexRimUmsatz, //= 1043

        JalberexRimBestellung, //= 1044

        JalberexRimAuftragIntern, //= 1045

        JalberexRimOffeneBestellungen, //= 1046

        JalberexRimUmsatzHistorie, //= 1047

        /// <summary>
        /// This member is implicitly 1048. The explicit 1060 on JalberexTransfer leaves 1049 to
        /// 1059 unused.
        /// </summary>
        JalberexRimEnde, //= 1048


        // REN1 -----
        [LocalizedDescription("RequestJalberexTransfer", "REN")]
        [SchnittstelleRequest(5, SServiceIniSectionEnum.JalberexTransfer)]
        [IpKonfiguration]
        JalberexTransfer = 1060,

        [IsTestRequest]
        JalberexTransferTest, //= 1061

        /// <summary>
        /// The transfer operations take 1062 to 1064 implicitly and carry no timeout.
        /// </summary>
        JalberexTransferTeileVerkauf, //= 1062

        JalberexTransferTeileverbrauchsdaten, //= 1063

        JalberexTransferFakturierungsdaten, //= 1064

        JalberexTransferEnde, //= 1065


        // HAP -----
        [LocalizedDescription("RequestJalberexHap", "HAP")]
        [SchnittstelleRequest(6, SServiceIniSectionEnum.JalberexHap)]
        [IpKonfiguration]
        JalberexHap = 1100,

        [IsTestRequest]
        JalberexHapTest, //= 1101

        /// <summary>
        /// Every HAP operation member carries a Timeout: 600 throughout, except 3600 on
        /// JalberexHapInit. Neither JalberexHapTest nor JalberexHapEnde has one.
        /// </summary>
        [Timeout(600)]
        JalberexHapSendCustomer, //= 1102

        [Timeout(600)]
        JalberexHapDeleteCustomer, //= 1103

        [Timeout(600)]
        JalberexHapGetCustomer, //= 1104

        [Timeout(600)]
        JalberexHapConfirmCustomer, //= 1105

        [Timeout(600)]
        JalberexHapUpdateCustomer, //= 1106

        [Timeout(600)]
        JalberexHapSendVehicle, //= 1107

        [Timeout(600)]
        JalberexHapDeleteVehicle, //= 1108

        [Timeout(600)]
        JalberexHapSendPotential, //= 1109

        [Timeout(600)]
        JalberexHapSendInvoice, //= 1110

        [Timeout(600)]
        JalberexHapDeleteInvoice, //= 1111

        [Timeout(600)]
        JalberexHapBereinigung, //= 1112

        [Timeout(600)]
        JalberexHapKontrolle, //= 1113

        /// <summary>
        /// This member is implicitly 1114. Its Timeout of 3600 sets it apart from the other HAP
        /// members.
        /// </summary>
        [Timeout(3600)]
        JalberexHapInit, // 1114

        /// <summary>
        /// Despite its name, this member has no IsTestRequest. The block's test member is
        /// JalberexHapTest at 1101.
        /// </summary>
        [Timeout(600)]
        JalberexHapKommunikationTest, // 1115

        /// <summary>
        /// This member is implicitly 1116, leaving 1117 to 1119 free below JalberexParts at 1120.
        /// </summary>
        JalberexHapEnde, //= 1116


        // ETKM -----
        [LocalizedDescription("RequestJalberexParts", "RPS")]
        [SchnittstelleRequest(7, SServiceIniSectionEnum.JalberexParts)]
        [IpKonfiguration]
        JalberexParts = 1120,

        [IsTestRequest]
        JalberexPartsTest, //= 1121

        /// <summary>
        /// The nine parts operations take 1122 to 1130 implicitly and carry no attributes.
        /// </summary>
        JalberexPartsLagerdaten, //= 1122

        JalberexPartsKundendaten, //= 1123

        JalberexPartsTeileVerfuegbarkeit, //= 1124

        JalberexPartsTarifdaten, //= 1125

        JalberexPartsRabatte, //= 1126

        JalberexPartsKundengruppen, //= 1127

        JalberexPartsBestellung, //= 1128

        JalberexPartsBestellbestaetigung, //= 1129

        JalberexPartsLieferschein, //= 1130

        /// <summary>
        /// This member is implicitly 1131. JalberexMpo restarts at 1140.
        /// </summary>
        JalberexPartsEnde, //= 1131


        // RTW -----
        [LocalizedDescription("RequestJalberexMpo", "MPO")]
        [SchnittstelleRequest(8, SServiceIniSectionEnum.JalberexMpo)]
        JalberexMpo = 1140,

        [IsTestRequest]
        JalberexMpoTest, //= 1141

        /// <summary>
        /// This implicit member takes 1142, the number after JalberexMpoTest. It has its own
        /// interface number 9 but reuses the JalberexMpo ini section.
        /// </summary>
        [SchnittstelleRequest(9, SServiceIniSectionEnum.JalberexMpo)]
        JalberexMpoWebApi, // Ist tatsächlich eigentlich JalberexMpo, nicht JalberexMpoTest. Der Web-Server verarbeitet im Test- und Produktivbetrieb die gleiche Anfrage.

        /// <summary>
        /// Comes out as 1143 only because exactly one member sits between JalberexMpoTest and this
        /// one.
        /// </summary>
        JalberexMpoEnde, //= 1143


        // DIALOGYS -----
        [LocalizedDescription("RequestJalberexDialogys", "DIA")]
        [SchnittstelleRequest(10, SServiceIniSectionEnum.JalberexDialogys)]
        [IpKonfiguration]
        JalberexDialogys = 1150,

        /// <summary>
        /// This member is implicitly 1151. The Dialogys base at 1150 carries IpKonfiguration, which
        /// MPO above does not.
        /// </summary>
        [IsTestRequest]
        JalberexDialogysTest, //= 1151

        /// <summary>
        /// Thirteen operation members follow implicitly, from 1152 to 1164. After
        /// JalberexDialogysWebApi the block ends at 1166, leaving 1167 to 1169 free below
        /// JalberexOts.
        /// </summary>
        JalberexDialogysPing, //= 1152

        JalberexDialogysCustomers, //= 1153

        JalberexDialogysAccount, //= 1154

        JalberexDialogysVehicle, //= 1155

        JalberexDialogysOrder, //= 1156

        JalberexDialogysReferences, //= 1157

        JalberexDialogysPartList, //= 1158

        JalberexDialogysEstimate, //= 1159

        JalberexDialogysPartListStatus, //= 1160

        JalberexDialogysQuoteParts, //= 1161

        JalberexDialogysQuote, //= 1162

        JalberexDialogysHourlyRates, //= 1163

        JalberexDialogysInvoicingSettings, //= 1164

        /// <summary>
        /// Interface number 11 is given without an ini section, unlike its base JalberexDialogys.
        /// </summary>
        [SchnittstelleRequest(11)]
        JalberexDialogysWebApi, // 1165

        /// <summary>
        /// This member is implicitly 1166. One more Dialogys member would still fit before 1170.
        /// </summary>
        JalberexDialogysEnde, //= 1166


        // OTS -----
        [LocalizedDescription("RequestJalberexOts", "OTS")]
        [SchnittstelleRequest(12, SServiceIniSectionEnum.JalberexOts)]
        [IpKonfiguration]
        JalberexOts = 1170,

        [IsTestRequest]
        JalberexOtsTest, //= 1171

        /// <summary>
        /// The OTS operations take 1172 to 1174 implicitly and carry no timeout.
        /// </summary>
        JalberexOtsGetOts, //= 1172

        JalberexOtsGetPositionen, //= 1173

        JalberexOtsGetOpenApiJson, //= 1174

        JalberexOtsEnde, //= 1175


        // RTM -----
        [LocalizedDescription("RequestJalberexTransferMonitor", "RTM")]
        [SchnittstelleRequest(13, SServiceIniSectionEnum.JalberexTransferMonitor)]
        JalberexTransferMonitor = 1180,

        /// <summary>
        /// RTM has only Test and Ende members. Unlike most Jalberex interfaces it has no
        /// IpKonfiguration.
        /// </summary>
        [IsTestRequest]
        JalberexTransferMonitorTest, //= 1181

        JalberexTransferMonitorEnde, //= 1182


        // DFT -----
        [LocalizedDescription("RequestJalberexDft", "DFT")]
        [SchnittstelleRequest(14, SServiceIniSectionEnum.JalberexDft)]
        [IpKonfiguration]
        JalberexDft = 1190,

        [IsTestRequest]
        JalberexDftTest, //= 1191

        /// <summary>
        /// DFT has two unmarked operations, at 1192 and 1193.
        /// </summary>
        JalberexDftSenden, //= 1192

        JalberexDftEmpfangen, //= 1193

        JalberexDftEnde, //= 1194


        // VMF -----
        [LocalizedDescription("RequestJalberexVmf", "VMF")]
        [SchnittstelleRequest(15, SServiceIniSectionEnum.JalberexVmf)]
        [IpKonfiguration]
        JalberexVmf = 1200,

        [IsTestRequest]
        JalberexVmfTest, //= 1201

        /// <summary>
        /// This is dispatch-marked and implicitly 1202, one past JalberexVmfTest.
        /// </summary>
        [DispatchRequest]
        JalberexVmfRequest, // 1202

        JalberexVmfEnde, // 1203


        // AOC -----
        [LocalizedDescription("RequestJalberexAoc", "AOC")]
        [SchnittstelleRequest(16, SServiceIniSectionEnum.JalberexAoc)]
        [IpKonfiguration]
        JalberexAoc = 1210,

        [IsTestRequest]
        JalberexAocTest, //= 1211

        /// <summary>
        /// This member carries both the dispatch marker and a Timeout of 1200, which no other
        /// dispatch member has.
        /// </summary>
        [DispatchRequest]
        [Timeout(1200)]
        JalberexAocGetData, // 1212

        JalberexAocEnde, // 1213


        // DHS -----
        [LocalizedDescription("RequestJalberexDhs", "DHS")]
        [SchnittstelleRequest(17, SServiceIniSectionEnum.JalberexDhs)]
        [IpKonfiguration]
        JalberexDhs = 1220,

        [IsTestRequest]
        JalberexDhsTest, //= 1221

        /// <summary>
        /// This is dispatch-marked and implicitly 1222. Members added to the DHS block move
        /// JalberexEnde.
        /// </summary>
        [DispatchRequest]
        JalberexDhsGetData, // 1222

        JalberexDhsEnde, // 1223

        /// <summary>
        /// Implicit 1224, one past JalberexDhsEnde; adding a member to the DHS block moves this
        /// value.
        /// </summary>
        JalberexEnde, //= 1224

        #endregion

        #region PSA-Teilesysteme

        /// <summary>
        /// The PSA group starts at 2000, leaving 1225 to 1999 unused after JalberexEnde.
        /// </summary>
        [HerstellerRequest]
        PSA = 2000,

        /// <summary>
        /// This is interface 18. Its operation members take 2012 to 2025 implicitly and carry no
        /// attributes.
        /// </summary>
        [LocalizedDescription("RequestPSAValdaria", "SBP")]
        [SchnittstelleRequest(18, SServiceIniSectionEnum.PSAValdaRia)]
        [IpKonfiguration]
        PSAValdaria = 2010,

        [IsTestRequest]
        PSAValdariaTest, // 2011

        PSAValdariaSearchCustomers, // 2012

        PSAValdariaSearchVehicleCustomers, // 2013

        PSAValdariaGetCustomer, // 2014

        PSAValdariaSearchCustomerVehicles, // 2015

        PSAValdariaSearchVehicles, // 2016

        PSAValdariaGetVehicle, // 2017

        PSAValdariaStockQuery, // 2018

        PSAValdariaWriteOrder, // 2019

        PSAValdariaGetWorkPrice, // 2020

        PSAValdariaGetPartPrice, // 2021

        PSAValdariaGetFixPrice, // 2022

        PSAValdariaGetOrder, // 2023

        PSAValdariaGetInvoiceHistory, // 2024

        PSAValdariaGetOpenOrders, // 2025

        /// <summary>
        /// Like JalberexDialogysWebApi, this member carries an interface number but no ini section.
        /// </summary>
        [SchnittstelleRequest(19)]
        PSAValdariaWebApi, // 2026

        /// <summary>
        /// This member is implicitly 2027. PSADdc restarts explicitly at 2050.
        /// </summary>
        PSAValdariaEnde, // 2027


        [LocalizedDescription("RequestPSADdc", "DDC")]
        [SchnittstelleRequest(20, SServiceIniSectionEnum.PSADdc)]
        [IpKonfiguration]
        PSADdc = 2050,

        [IsTestRequest]
        PSADdcTest, // 2051

        /// <summary>
        /// The DDC operations take 2052 to 2055 implicitly and carry no attributes.
        /// </summary>
        PSADdcExtract, // 2052

        PSADdcAcknowledgeTransfer, // 2053

        PSADdcAcknowledgeVerarbeitung, // 2054

        PSADdcAcknowledgeCrm, // 2055

        PSADdcEnde, // 2056

        /// <summary>
        /// This is interface 21. Its first two operations carry a Timeout of 600 and the other five
        /// carry 120.
        /// </summary>
        [LocalizedDescription("RequestPSASpeeder", "SPEEDER")]
        [SchnittstelleRequest(21, SServiceIniSectionEnum.PSASpeeder)]
        [IpKonfiguration]
        PSASpeeder = 2070,

        [IsTestRequest]
        PSASpeederTest, // 2071

        [Timeout(600)]
        PSASpeederInit, // 2072

        [Timeout(600)]
        PSASpeederWoechentlicherBestandUndVerkauf, // 2073

        [Timeout(120)]
        PSASpeederMehrtaeglicherBestand, // 2074

        [Timeout(120)]
        PSASpeederKumulierteVerkaeufe, // 2075

        [Timeout(120)]
        PSASpeederFakturierteLinien, // 2076

        [Timeout(120)]
        PSASpeederNachschubBestellung, // 2077

        [Timeout(120)]
        PSASpeederBestellBestaetigung, // 2078

        PSASpeederEnde, // 2079

        /// <summary>
        /// The explicit 2080 equals what implicit counting from PSASpeederEnde (2079) gives. Adding
        /// a Speeder member would make both members 2080, and the compiler accepts that.
        /// </summary>
        PSAEnde = 2080,

        #endregion

        #region Toyota

        [HerstellerRequest]
        Toyota = 2300,

        [LocalizedDescription("RequestToyotaBridge", "E2E")]
        [SchnittstelleRequest(22, SServiceIniSectionEnum.ToyotaBridge)]
        [IpKonfiguration]
        ToyotaBridge = 2310,

        [IsTestRequest]
        ToyotaBridgeTest, //= 2311

        /// <summary>
        /// Both Toyota operations carry a Timeout of 120.
        /// </summary>
        [Timeout(120)]
        ToyotaBridgeDownloadArbeitswerte, //= 2312

        [Timeout(120)]
        ToyotaBridgeDownloadPreise, //= 2313

        ToyotaBridgeEnde, //= 2314

        /// <summary>
        /// Like PSAEnde, this member is pinned explicitly, here at 2315, one above ToyotaBridgeEnde
        /// (2314), so the same collision applies if a member is added.
        /// </summary>
        ToyotaEnde= 2315,

        #endregion

        #region Nissan

        [HerstellerRequest]
        Nissan = 2500,

        [LocalizedDescription("RequestNissanPrism", "PRI")]
        [SchnittstelleRequest(23, SServiceIniSectionEnum.NissanPrism)]
        [IpKonfiguration]
        NissanPrism = 2510,

        [IsTestRequest]
        NissanPrismTest, //= 2511

        /// <summary>
        /// The two Prism operations take 2512 and 2513 implicitly and carry no attributes.
        /// </summary>
        NissanPrismRechnungdaten, //= 2512

        NissanPrismDatenschutzdaten, //= 2513

        NissanPrismEnde, //= 2514


        [LocalizedDescription("RequestNissanSmit", "SMI")]
        [SchnittstelleRequest(24, SServiceIniSectionEnum.NissanSmit)]
        [IpKonfiguration]
        NissanSmit = 2520,

        [IsTestRequest]
        NissanSmitTest, //= 2521

        /// <summary>
        /// The four Smit operations each carry a Timeout of 120.
        /// </summary>
        [Timeout(120)]
        NissanSmitKundeAusgabe, //= 2522

        [Timeout(120)]
        NissanSmitGebrauchtwagenAusgabe, //= 2523

        [Timeout(120)]
        NissanSmitNeuwagenAusgabe, //= 2524

        [Timeout(120)]
        NissanSmitKundenAenderungen, //= 2525

        NissanSmitEnde, //= 2526

        /// <summary>
        /// Unlike PSAEnde and ToyotaEnde, this group end is implicit (2527), so it moves with any
        /// member added to the Smit block.
        /// </summary>
        NissanEnde, //= 2527

        #endregion

        #region Ford

        [HerstellerRequest]
        Ford = 2600,

        [LocalizedDescription("RequestFordDataHub", "DCDS")]
        [SchnittstelleRequest(25, SServiceIniSectionEnum.FordDataHub)]
        [IpKonfiguration]
        FordDataHub = 2610,

        [IsTestRequest]
        FordDataHubTest, //= 2611

        /// <summary>
        /// This is the only Ford operation that carries a Timeout.
        /// </summary>
        [Timeout(600)]
        FordDataHubPartsMaster, //= 2612

        FordDataHubPartsAmendment, //= 2613

        FordDataHubPartsLexiconCodes, //= 2614

        FordDataHubFcjMaster, //= 2615

        FordDataHubFcjLexiconCodes, //= 2616

        FordDataHubFcjFluids, //= 2617

        FordDataHubLabourMaster, //= 2618

        FordDataHubLabourLexiconCodes, //= 2619

        /// <summary>
        /// The explicit 2650 skips 2620 to 2649. FordDataHubEnde (2651) and FordEnde (2652) follow
        /// from it implicitly, so both move if this initializer changes.
        /// </summary>
        FordDataHubPartsStockOrder = 2650, //= 2650

        FordDataHubEnde, //= 2651

        FordEnde, //= 2652

        #endregion

        #region Nutzfahrzeug (Efa, Parex)

        /// <summary>
        /// Efa and Parex have no HerstellerRequest group member. Each is a standalone block with
        /// its own interface number.
        /// </summary>
        [LocalizedDescription("RequestEfa", "EFA")]
        [SchnittstelleRequest(26, SServiceIniSectionEnum.Efa)]
        [IpKonfiguration]
        Efa = 3000, //= 3000

        [IsTestRequest]
        EfaTest, //= 3001

        EfaAusgabe, //= 3002

        /// <summary>
        /// This is the only Efa member with a Timeout (1200).
        /// </summary>
        [Timeout(1200)]
        EfaAusgabeInitial, //= 3003

        EfaCrsDaten, //= 3004

        EfaEnde, // 3005


        [LocalizedDescription("RequestParex", "PAREX")]
        [SchnittstelleRequest(27, SServiceIniSectionEnum.Parex)]
        [IpKonfiguration]
        Parex = 3010,

        [IsTestRequest]
        ParexTest, // 3011

        /// <summary>
        /// This is Parex's single operation, implicitly 3012.
        /// </summary>
        ParexAusgabe, // 3012

        ParexEnde, // 3013

        #endregion

        #region Mercedes

        /// <summary>
        /// This is interface 28, with no IpKonfiguration. The block holds only Test and Ende.
        /// </summary>
        [LocalizedDescription("RequestMicrocat", "microCAT")]
        [SchnittstelleRequest(28, SServiceIniSectionEnum.Microcat)]
        Microcat = 3020,

        [IsTestRequest]
        MicrocatTest, //= 3021

        MicrocatEnde, //= 3022

        #endregion


        #region Ppfs

        /// <summary>
        /// Like JalberexDis, Ppfs has a localized description but no SchnittstelleRequest, so it
        /// has no interface number or ini section.
        /// </summary>
        [LocalizedDescription("RequestPpfs", "PPFS")]
        Ppfs = 3050,

        [IsTestRequest]
        PpfsTest, //= 3051

        /// <summary>
        /// The seven Ppfs operations take 3052 to 3058 implicitly and carry no attributes.
        /// </summary>
        PpfsPriceVerification, //= 3052

        PpfsAuthorize, //= 3053

        PpfsUpdateAuthorization, //= 3054

        PpfsCancelAuthorization, //= 3055

        PpfsUploadFocusFile, //= 3056

        PpfsUploadVehicleParcFile, //= 3057

        PpfsEpsUploadLpi1File, //= 3058

        PpfsEnde, //= 3059

        #endregion

        #region IDCarHis

        /// <summary>
        /// Dat uses a plain Description rather than a localized one and has no interface number.
        /// Its members 5002 to 5006 are all internal.
        /// </summary>
        [Description("DAT")]
        Dat = 5000,

        [IsTestRequest]
        DatTest, // 5001

        [InternalRequest]
        DatVorgaengeAuflisten, // 5002

        [InternalRequest]
        DatVorgangErzeugen, // 5003
        [InternalRequest]
        DatVorgangBearbeiten, // 5004

        [InternalRequest]
        DatVorgangKalkulieren, // 5005

        [InternalRequest]
        DatVorgaengeAbholen, // 5006

        /// <summary>
        /// This member is implicitly 5007.
        /// </summary>
        DatEnde, // 5007

        #endregion

        #region Scheduler

        /// <summary>
        /// This is interface 29, with no IpKonfiguration. The block holds only Test and Ende.
        /// </summary>
        [LocalizedDescription("RequestScheduler", "SCHED")]
        [SchnittstelleRequest(29, SServiceIniSectionEnum.Scheduler)]
        Scheduler = 5100,

        [IsTestRequest]
        SchedulerTest, //= 5101

        SchedulerEnde, // 5102

        #endregion

        #region NextTeilekatalog

        [LocalizedDescription("RequestNextTeilekatalog", "NTK")]
        [SchnittstelleRequest(30, SServiceIniSectionEnum.NextTeilekatalog)]
        [IpKonfiguration]
        NextTeilekatalog = 5300,

        [IsTestRequest]
        NextTeilekatalogTest, //= 5301

        /// <summary>
        /// The two NTK operations are internal, at 5302 and 5303.
        /// </summary>
        [InternalRequest]
        NextTeilekatalogSenden, //= 5302

        [InternalRequest]
        NextTeilekatalogEmpfangen, //= 5303

        NextTeilekatalogEnde, // 5304

        #endregion



        #region Herstellerimporte, Sonderwerkzeuge, Java-Applikationen


        /// <summary>
        /// This is interface 31. Four of its operations carry Timeouts of 1200 or more.
        /// </summary>
        [LocalizedDescription("RequestHerstellerimport", "HSTIMP")]
        [SchnittstelleRequest(31, SServiceIniSectionEnum.Herstellerimport)]
        Herstellerimport = 7000,

        [IsTestRequest]
        HerstellerimportTest, //= 7001

        [Timeout(3600)]
        HerstellerimportJalberex, //= 7002

        [Timeout(7200)]
        HerstellerimportPsaPeugeot, //= 7003

        [Timeout(7200)]
        HerstellerimportPsaCitroen, //= 7004

        [Timeout(1200)]
        HerstellerimportFord, //= 7005

        /// <summary>
        /// The explicit 7048 skips 7006 to 7047. HerstellerimportEnde follows implicitly at 7049,
        /// one below Auftragsimport.
        /// </summary>
        [Timeout(7200)]
        HerstellerimportPreisabgleich = 7048, //= 7048

        HerstellerimportEnde, //= 7049

        /// <summary>
        /// From here to Reifenlager, blocks sit ten apart and each Ende is pinned at base + 9; for
        /// example, AuftragsimportEnde is 7059. Up to eight members fit between base and Ende. A
        /// ninth would collide with the Ende value.
        /// </summary>
        Auftragsimport = 7050,

        /// <summary>
        /// Four Test members carry no IsTestRequest: AuftragsimportTest, StatistikTest, AnalyseTest
        /// and ZeiterfassungTest. The later DataAccess, Terminplaner and Reifenlager Test members
        /// do carry it.
        /// </summary>
        AuftragsimportTest, //= 7051

        AuftragsimportEnde = 7059,


        Statistik = 7060,

        StatistikTest, //= 7061

        StatistikEnde = 7069,


        Analyse = 7070,

        AnalyseTest, //= 7071

        AnalyseEnde = 7079,


        Zeiterfassung = 7080,

        ZeiterfassungTest, //= 7081

        ZeiterfassungEnde = 7089,


        /// <summary>
        /// DataAccess carries 32, the highest interface number in the file.
        /// </summary>
        [LocalizedDescription("RequestDataAccess", "DATA")]
        [SchnittstelleRequest(32, SServiceIniSectionEnum.DataAccess)]
        [IpKonfiguration]
        DataAccess = 7090,

        [IsTestRequest]
        DataAccessTest, //= 7091

        DataAccessEnde = 7099,


        Terminplaner = 7100,

        [IsTestRequest]
        TerminplanerTest, //= 7101

        TerminplanerEnde = 7109,

        Reifenlager = 7110,

        [IsTestRequest]
        ReifenlagerTest, //= 7111

        ReifenlagerEnde = 7119,

        #endregion


        #region Konfiguration

        /// <summary>
        /// This is the base of the configuration range. Explicit values 9004, 9015 and 9025 leave
        /// gaps, and the Ende member is pinned at 9026, one above the highest configuration member.
        /// </summary>
        [Description("KON")]
        SchnittstellenKonfiguration = 9000,

        [InternalRequest]
        SchnittstellenKonfigurationAnzeigen = 9004, //= 9004

        /// <summary>
        /// This member is implicitly 9005, one past the explicit 9004.
        /// </summary>
        [InternalRequest]
        SchnittstellenKonfigurationEditieren, //= 9005

        [InternalRequest]
        ProtokollKonfigurationEditieren = 9015,

        [InternalRequest]
        Wb3000ZeiterfassungKonfigurationEditieren = 9025,

        /// <summary>
        /// This member is pinned at 9026. Wb3000ZeiterfassungKonfigurationEditieren at 9025 sits
        /// directly below it.
        /// </summary>
        SchnittstellenKonfigurationEnde = 9026,

        #endregion


        #region Sonderroutinen

        /// <summary>
        /// Every member from here to the end of the enum carries InternalRequest.
        /// </summary>
        [InternalRequest]
        Wb3000ZeiterfassungErfassungStarten = 9035,

        [InternalRequest]
        Wb3000AuftragsimportStarten = 9036,

        /// <summary>
        /// This explicit 9040 anchors the three implicit warranty members at 9041 to 9043.
        /// </summary>
        [InternalRequest]
        Wb3000Garantiebearbeitung = 9040,

        [InternalRequest]
        Wb3000GarantieAuftragUebernehmen, //= 9041

        [InternalRequest]
        Wb3000GarantieAuftragEditieren, //= 9042

        [InternalRequest]
        Wb3000GarantiePositionEditieren, //= 9043

        /// <summary>
        /// The two statistic routines are pinned at 9050 and 9051.
        /// </summary>
        [InternalRequest]
        StatistikDatevSkr = 9050,

        [InternalRequest]
        StatistikZeiterfassung = 9051,

        #endregion


        #region Abfragen und Pflege in WB3000

        /// <summary>
        /// Several values here are exactly 9000 above a Wb3000 member's value: 9103 against
        /// Wb3000FindCustomer (103), 9113 against Wb3000FindVehicle (113), and 9143 against
        /// Wb3000FindOrder (143).
        /// </summary>
        [InternalRequest]
        Wb3000KundeSuche = 9103,

        /// <summary>
        /// KundeAnzeigen and KundeEditieren take 9104 and 9105 implicitly from Wb3000KundeSuche.
        /// </summary>
        [InternalRequest]
        KundeAnzeigen, //= 9104

        [InternalRequest]
        KundeEditieren, //= 9105

        /// <summary>
        /// Without the explicit 9107, implicit counting after KundeEditieren would give this member
        /// 9106.
        /// </summary>
        [InternalRequest]
        KundeMerge = 9107,

        [InternalRequest]
        Wb3000FahrzeugSuche = 9113,

        [InternalRequest]
        Wb3000TeilSuche = 9123,

        [InternalRequest]
        Wb3000ZeiterfassungDruckWerkstattblatt = 9142,

        [InternalRequest]
        AuftragSuche = 9143,

        [InternalRequest]
        RechnungExportierenExtern = 9148,

        [InternalRequest]
        Wb3000ArbeitswertSuche = 9163,

        /// <summary>
        /// The explicit 9901 jumps far above 9163. Together with FahrzeugscheinScannen at 9902,
        /// these are the two highest values in the enum.
        /// </summary>
        [InternalRequest]
        ExportJalberexRechnungsempfaenger = 9901,

        [InternalRequest]
        FahrzeugscheinScannen = 9902

        #endregion
    }
}
