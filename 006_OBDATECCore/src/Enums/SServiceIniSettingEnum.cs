/*
 * Names the keys of a configuration section, with the key text held in a Description attribute.
 * All key texts are lowercase, and some are dotted. Values run from 1 to 46 and no member is 0, so
 * default(SServiceIniSettingEnum) matches no key.
 */
using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
  public enum SServiceIniSettingEnum
  {
    [Description("dmskennung")]
    DmsKennung = 1,

    [Description("dms")]
    Dms = 2,

    [Description("dmsversion")]
    DmsVersion = 3,

    [Description("herausgeber")]
    Herausgeber = 4,

    [Description("ipintern")]
    IpIntern = 5,

    [Description("portintern")]
    PortIntern = 6,

    [Description("ipextern")]
    IpExtern = 7,

    [Description("portextern")]
    PortExtern = 8,

    [Description("verzeichnis")]
    Verzeichnis = 9,

    [Description("version")]
    Version = 10,

    [Description("updatemodus")]
    Updatemodus = 11,

    [Description("startmodus")]
    Startmodus = 12,

    [Description("fragen")]
    Fragen = 13,

    [Description("loglevel")]
    Loglevel = 14,

    [Description("bereinigen")]
    Bereinigen = 15,

    /// <summary>
    /// TimeOut is spelled with a capital O, but its key is the all-lowercase timeout, so member
    /// spelling and key text are independent.
    /// </summary>
    [Description("timeout")]
    TimeOut = 16,

    [Description("cleanup")]
    Cleanup = 17,

    [Description("timestamp")]
    Timestamp = 18,

    [Description("serviceversion")]
    ServiceVersion = 19,

    [Description("status")]
    Status = 20,

    /// <summary>
    /// The web API keys put the suffix after the base key, as in timestampwebapi, while the member
    /// names put WebApi in front.
    /// </summary>
    [Description("timestampwebapi")]
    WebApiTimestamp = 21,

    [Description("serviceversionwebapi")]
    WebApiServiceVersion = 22,

    [Description("statuswebapi")]
    WebApiStatus = 23,

    [Description("durchlaufkundennummer")]
    Durchlaufkundennummer = 24,

    [Description("durchlaufkundennummerueberschreiben")]
    DurchlaufkundennummerUeberschreiben = 25,

    /// <summary>
    /// ipinternaktuell begins with the full text of ipintern, so only a whole-key match tells the
    /// two apart.
    /// </summary>
    [Description("ipinternaktuell")]
    IpInternAktuell = 26,

    [Description("portinternaktuell")]
    PortInternAktuell = 27,

    [Description("tempverzeichnis")]
    TempVerzeichnis = 28,

    [Description("httpbindungen")]
    HttpBindungen = 29,

    [Description("requestdateienloeschen")]
    RequestDateienLoeschen = 30,

    /// <summary>
    /// Key text is shortened from the member name, so neither can be rebuilt from the other.
    /// MechanikerModuleAngepasst uses mecmoduleangepasst, and the two job members use lastjob and
    /// prevjob.
    /// </summary>
    [Description("mecmoduleangepasst")]
    MechanikerModuleAngepasst = 31,

    [Description("lastjob")]
    LastSchedulerJobExecution = 32,

    [Description("prevjob")]
    PrevSchedulerJobExecution = 33,

    [Description("auftragstatus")]
    Auftragstatus = 34,

    [Description("nureinauftragandialogysmelden")]
    NurEinAuftragAnDialogysMelden = 35,

    [Description("resetkundengruppenachhourlyratesrequest")]
    ResetKundengruppeNachHourlyRatesRequest = 36,

    [Description("dialogysneuerauftragkostenvoranschlag")]
    DialogysNeuerAuftragKostenvoranschlag = 37,

    /// <summary>
    /// From 38 on, every key starts with dms. and three port keys add one more leading segment, as
    /// in fo.dms.port.
    /// </summary>
    [Description("dms.firma")]
    MicrocatFirma = 38,

    [Description("dms.maxbuffer")]
    MicrocatMaxBuffer = 39,

    [Description("dms.followup")]
    MicrocatFollowUp = 40,

    [Description("dms.anhaengen")]
    MicrocatAuftragAnhaengen = 41,

    [Description("dms.kundefabrikat")]
    MicrocatKundeFabrikatAbstimmen = 42,

    [Description("dms.port")]
    MicrocatPort = 43,

    [Description("fo.dms.port")]
    MicrocatPortFord = 44,

    [Description("dh.dms.port")]
    MicrocatPortDaihatsu = 45,

    [Description("hy.dms.port")]
    MicrocatPortHyundai = 46
  }
}
