/*
 * Links each service to its section in the per-company service settings, finds the test request
 * declared on a service, and resolves the address at which a service is reached. GetServer reads
 * the company's settings once and picks a section and a setting for each service. For some
 * services it reuses GetSServiceIniSection to choose the section, so the two switches have to
 * agree for those members. SupportTestRequest depends on GetTestRequest returning Unbekannt when
 * no attribute is present. Address lookup never yields null or empty, because every path that
 * finds nothing ends at the loopback address.
 */
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Diagnostics;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core.Enums
{
    public static class DiensteEnumExtensions
    {
        /// <summary>
        /// Each member is spelled out with its own case, so a new DiensteEnum member needs a case
        /// here or it falls to the default branch. GetServer calls this method to pick the section
        /// for JalberexVmf, JalberexAoc, JalberexDhs, ToyotaBridge and FordDataHub.
        /// </summary>
        public static SServiceIniSectionEnum GetSServiceIniSection(this DiensteEnum dienst)
        {
            switch (dienst)
            {
                case DiensteEnum.NissanPrism:
                    return SServiceIniSectionEnum.NissanPrism;

                case DiensteEnum.NissanSmit:
                    return SServiceIniSectionEnum.NissanSmit;

                case DiensteEnum.PSAValdaRia:
                    return SServiceIniSectionEnum.PSAValdaRia;

                case DiensteEnum.PSADdc:
                    return SServiceIniSectionEnum.PSADdc;

                case DiensteEnum.PSASpeeder:
                    return SServiceIniSectionEnum.PSASpeeder;

                case DiensteEnum.JalberexBvm:
                    return SServiceIniSectionEnum.JalberexBvm;

                case DiensteEnum.JalberexDialogys:
                    return SServiceIniSectionEnum.JalberexDialogys;

                case DiensteEnum.JalberexMpo:
                    return SServiceIniSectionEnum.JalberexMpo;

                case DiensteEnum.JalberexParts:
                    return SServiceIniSectionEnum.JalberexParts;

                case DiensteEnum.JalberexTransfer:
                    return SServiceIniSectionEnum.JalberexTransfer;

                case DiensteEnum.JalberexRep:
                    return SServiceIniSectionEnum.JalberexRep;

                case DiensteEnum.JalberexRim:
                    return SServiceIniSectionEnum.JalberexRim;

                case DiensteEnum.JalberexHap:
                    return SServiceIniSectionEnum.JalberexHap;

                case DiensteEnum.JalberexOts:
                    return SServiceIniSectionEnum.JalberexOts;

                case DiensteEnum.Efa:
                    return SServiceIniSectionEnum.Efa;

                case DiensteEnum.Parex:
                    return SServiceIniSectionEnum.Parex;

                // CplMpo reads the JalberexMpo section, so a change to that section affects both
                // services.
                case DiensteEnum.CplMpo:
                    return SServiceIniSectionEnum.JalberexMpo; // CPL wird von MPO bedient

                case DiensteEnum.Microcat:
                    return SServiceIniSectionEnum.Microcat;

                case DiensteEnum.Dispatcher:
                    return SServiceIniSectionEnum.Dispatcher;

                case DiensteEnum.Scheduler:
                    return SServiceIniSectionEnum.Scheduler;

                case DiensteEnum.Herstellerimport:
                    return SServiceIniSectionEnum.Herstellerimport;

                case DiensteEnum.NextTeilekatalog:
                    return SServiceIniSectionEnum.NextTeilekatalog;

                case DiensteEnum.DataAccess:
                    return SServiceIniSectionEnum.DataAccess;

                // These services have no section of their own and get Unbekannt, the same answer
                // as a value the switch does not know, but without the warning.
                case DiensteEnum.Unbekannt:
                case DiensteEnum.Wb3000ArbeitswertSuchindex:
                case DiensteEnum.Wb3000AuftragSuchindex:
                case DiensteEnum.Wb3000FahrzeugSuchindex:
                case DiensteEnum.Wb3000KundeSuchindex:
                case DiensteEnum.Wb3000TeilSuchindex:
                case DiensteEnum.WbArbeitswertSuchindex:
                case DiensteEnum.WbTeilSuchindex:
                case DiensteEnum.A2A:

                    return SServiceIniSectionEnum.Unbekannt;

                case DiensteEnum.JalberexTransferMonitor:
                    return SServiceIniSectionEnum.JalberexTransferMonitor;

                case DiensteEnum.JalberexDft:
                    return SServiceIniSectionEnum.JalberexDft;

                case DiensteEnum.JalberexVmf:
                    return SServiceIniSectionEnum.JalberexVmf;

                case DiensteEnum.JalberexAoc:
                    return SServiceIniSectionEnum.JalberexAoc;

                case DiensteEnum.JalberexDhs:
                    return SServiceIniSectionEnum.JalberexDhs;

                case DiensteEnum.ToyotaBridge:
                    return SServiceIniSectionEnum.ToyotaBridge;

                case DiensteEnum.FordDataHub:
                    return SServiceIniSectionEnum.FordDataHub;

                // Reached only by a value with no case, for example an integer cast to
                // DiensteEnum. It is reported through WBDebug.HaltMal at warning level and still
                // returns Unbekannt, so callers cannot tell it from the no-section services by the
                // result alone.
                default:
                    WBDebug.HaltMal(string.Format("unbekannter Dienst {0}", dienst), ProtocolLevel.Warning);
                    return SServiceIniSectionEnum.Unbekannt;
            }
        }

        /// <summary>
        /// Reads TestRequestAttribute from the service's enum member. Without the attribute the
        /// result stays Unbekannt, and SupportTestRequest then returns false for that service.
        /// </summary>
        public static RequestEnum GetTestRequest(this DiensteEnum dienst)
        {
            RequestEnum result = RequestEnum.Unbekannt;

            TestRequestAttribute ratt = dienst.GetAttribute<TestRequestAttribute>();
            if (ratt != null)
                result = ratt.TestRequestId;

            return result;
        }

        /// <summary>
        /// False both when no attribute exists and when an attribute declares Unbekannt as its id,
        /// since only the returned value is compared.
        /// </summary>
        public static bool SupportTestRequest(this DiensteEnum dienst)
        {
            return dienst.GetTestRequest() != RequestEnum.Unbekannt;
        }

        /// <summary>
        /// Reads the internal address, or the external one for A2A, from the section that belongs
        /// to the service in the given company's settings (company 1 unless given). calsalorIni is
        /// dereferenced before any check, so it must not be null. The result is never null or
        /// empty, because missing settings, a missing entry or a service without an address of its
        /// own all give 127.0.0.1.
        /// </summary>
        public static string GetServer(this DiensteEnum dienst, ICalsalorIni calsalorIni, int firma = 1)
        {
            // Stays null for the services whose case breaks without assigning it; the check after
            // the switch turns that null into the loopback address.
            string server = null;

            // When there are no settings for the company, the switch is skipped entirely and the
            // loopback address is used.
            ISServiceIni ini = calsalorIni.GetSServiceIni(firma);
            if (ini != null)
            {
                switch (dienst)
                {
                    // Unbekannt and CplMpo read no setting and end at the loopback address.
                    // GetSServiceIniSection sends CplMpo to the JalberexMpo section, but here
                    // CplMpo does not get the JalberexMpo address.
                    case DiensteEnum.Unbekannt:
                        break;
                    case DiensteEnum.CplMpo:
                        break;
                    // A2A reads the external address from the JalberexBvm section, not an internal
                    // address from a section of its own.
                    case DiensteEnum.A2A:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexBvm, SServiceIniSettingEnum.IpExtern);
                        break;
                    case DiensteEnum.Dispatcher:
                        server = ini.GetSetting(SServiceIniSectionEnum.Dispatcher, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexBvm:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexBvm, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexRep:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexRep, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexDialogys:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexDialogys, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexMpo:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexMpo, SServiceIniSettingEnum.IpIntern);
                        break;
                    // The scheduler and the search-index services are given the loopback address
                    // without reading any setting, so the contents of the settings never affect
                    // them.
                    case DiensteEnum.Scheduler:
                    case DiensteEnum.Wb3000ArbeitswertSuchindex:
                    case DiensteEnum.Wb3000AuftragSuchindex:
                    case DiensteEnum.Wb3000FahrzeugSuchindex:
                    case DiensteEnum.Wb3000KundeSuchindex:
                    case DiensteEnum.Wb3000TeilSuchindex:
                    case DiensteEnum.WbArbeitswertSuchindex:
                    case DiensteEnum.WbTeilSuchindex:
                        server = "127.0.0.1";
                        break;
                    case DiensteEnum.PSAValdaRia:
                        server = ini.GetSetting(SServiceIniSectionEnum.PSAValdaRia, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.NissanPrism:
                        server = ini.GetSetting(SServiceIniSectionEnum.NissanPrism, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.NissanSmit:
                        server = ini.GetSetting(SServiceIniSectionEnum.NissanSmit, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.PSADdc:
                        server = ini.GetSetting(SServiceIniSectionEnum.PSADdc, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.PSASpeeder:
                        server = ini.GetSetting(SServiceIniSectionEnum.PSASpeeder, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexParts:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexParts, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexTransfer:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexTransfer, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexRim:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexRim, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexHap:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexHap, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexOts:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexOts, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexTransferMonitor:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexTransferMonitor, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.JalberexDft:
                        server = ini.GetSetting(SServiceIniSectionEnum.JalberexDft, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.Efa:
                        server = ini.GetSetting(SServiceIniSectionEnum.Efa, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.Parex:
                        server = ini.GetSetting(SServiceIniSectionEnum.Parex, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.Microcat:
                        server = ini.GetSetting(SServiceIniSectionEnum.Microcat, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.Herstellerimport:
                        server = ini.GetSetting(SServiceIniSectionEnum.Herstellerimport, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.NextTeilekatalog:
                        server = ini.GetSetting(SServiceIniSectionEnum.NextTeilekatalog, SServiceIniSettingEnum.IpIntern);
                        break;
                    case DiensteEnum.DataAccess:
                        server = ini.GetSetting(SServiceIniSectionEnum.DataAccess, SServiceIniSettingEnum.IpIntern);
                        break;
                    // These members take their section from GetSServiceIniSection instead of
                    // naming it here. Changing their mapping there changes the address read here,
                    // and a member that mapped to Unbekannt there would read IpIntern from the
                    // Unbekannt section.
                    case DiensteEnum.JalberexVmf:
                    case DiensteEnum.JalberexAoc:
                    case DiensteEnum.JalberexDhs:
                    case DiensteEnum.ToyotaBridge:
                    case DiensteEnum.FordDataHub:
                        server = ini.GetSetting(dienst.GetSServiceIniSection(), SServiceIniSettingEnum.IpIntern);
                        break;
                    // Unlike GetSServiceIniSection, a value outside the enum throws here, but only
                    // when settings were found.
                    default:
                        throw new System.ArgumentOutOfRangeException("dienst", dienst, null);
                }
            }

            // Also covers a section that exists but whose IpIntern setting comes back null or
            // empty. For example, NissanSmit with an empty IpIntern value resolves to 127.0.0.1.
            if (string.IsNullOrEmpty(server))
                server = "127.0.0.1";

            return server;
        }
    }   // DiensteEnumExtensions
} // OBDATEC.Core.Enums
