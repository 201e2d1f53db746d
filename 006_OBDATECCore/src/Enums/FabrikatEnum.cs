/*
 * Numbers each member in one of four blocks, each opened and closed by a NonUIProperty member: 0
 * to 528, Motorrad 7000 to 7014, Teilelieferanten 10000 to 10007 and SonstigeInterne 20000 to
 * 20107. Members may carry a LocalizedDescription key for display and a CobolFabrikatKuerzel short
 * code, and many carry neither.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums;

/// <summary>
/// Values are explicit, so members can be added without renumbering others. Ranges such as 70 to
/// 499 inside the first block hold no member.
/// </summary>
public enum FabrikatEnum
{
    /// <summary>
    /// -1 lies outside all four blocks and is hidden by NonUIProperty.
    /// </summary>
    [NonUIProperty]
    Alle = -1,
    /// <summary>
    /// Sonstige and Fahrzeug share the value 0, which is also the default of an unset field. .NET
    /// does not specify which of the two names Enum.ToString or Enum.GetName returns for 0. A
    /// lookup going from value to name and then to the field's attributes may therefore get
    /// Sonstige's label and code 01, or only Fahrzeug's NonUIProperty.
    /// </summary>
    [LocalizedDescription("FabrikatSonstige")]
    [CobolFabrikatKuerzel("01")]
    Sonstige = 0,

    /// <summary>
    /// Opens the first block at 0 under a UI-hidden name; Enum.Parse of either Fahrzeug or Sonstige
    /// yields the same value.
    /// </summary>
    [NonUIProperty]
    Fahrzeug = 0,
    /// <summary>
    /// CobolFabrikatKuerzel is the legacy short code. It is not unique: Jalberex, Dacia, Alpine and
    /// Mobilize all map to RE, so mapping from code back to a make cannot be exact.
    /// </summary>
    [CobolFabrikatKuerzel("RE")]
    Jalberex = 1,
    [CobolFabrikatKuerzel("PE")]
    Peugeot = 2,
    [LocalizedDescription("FabrikatCitroen")]
    [CobolFabrikatKuerzel("CI")]
    Citroen = 3,
    [CobolFabrikatKuerzel("FO")]
    Ford = 4,
    [CobolFabrikatKuerzel("DA")]
    Nissan = 5,
    [CobolFabrikatKuerzel("SU")]
    Suzuki = 6,
    [CobolFabrikatKuerzel("HO")]
    Honda = 7,
    [CobolFabrikatKuerzel("TO")]
    Toyota = 8,
    [CobolFabrikatKuerzel("LA")]
    Lada = 9,
    [CobolFabrikatKuerzel("FI")]
    Fiat = 10,
    [CobolFabrikatKuerzel("RE")]
    Dacia = 11,
    [LocalizedDescription("FabrikatAlfa")]
    Alfa = 12,
    Audi = 13,
    [LocalizedDescription("FabrikatBmw")]
    Bmw = 14,
    Bentley = 15,
    Bugatti = 16,
    Chrysler = 17,
    Daewoo = 18,
    [LocalizedDescription("FabrikatGeneralMotors")]
    GeneralMotors = 19,
    [CobolFabrikatKuerzel("HY")]
    Hyundai = 20,
    [CobolFabrikatKuerzel("IV")]
    Iveco = 21,
    Jaguar = 22,
    [LocalizedDescription("FabrikatKaessbohrer")]
    Kaessbohrer = 23,
    [LocalizedDescription("FabrikatKiaMotors")]
    KiaMotors = 24,
    [LocalizedDescription("FabrikatKraussMaffei")]
    KraussMaffei = 25,
    [LocalizedDescription("FabrikatKtm")]
    Ktm = 26,
    Lamborghini = 27,
    [LocalizedDescription("FabrikatLandRover")]
    LandRover = 28,
    [LocalizedDescription("FabrikatMan")]
    Man = 29,
    Maserati = 30,
    [CobolFabrikatKuerzel("MA")]
    Mazda = 31,
    Mercedes = 32,
    [CobolFabrikatKuerzel("MI")]
    Mitsubishi = 33,
    Opel = 34,
    Porsche = 35,
    [LocalizedDescription("FabrikatRollsRoyce")]
    RollsRoyce = 36,
    [CobolFabrikatKuerzel("LE")]
    Rover = 37,
    Saab = 38,
    Scania = 39,
    Seat = 40,
    Skoda = 41,
    Smart = 42,
    [CobolFabrikatKuerzel("SY")]
    SsangYong = 43,
    Tesla = 44,
    Triumph = 45,
    [LocalizedDescription("FabrikatVw")]
    Vw = 46,
    [CobolFabrikatKuerzel("VO")]
    Volvo = 47,
    Infiniti = 48,
    [LocalizedDescription("FabrikatAstonMartin")]
    AstonMartin = 49,
    Buick = 50,
    Cadillac = 51,
    [CobolFabrikatKuerzel("CV")]
    Chevrolet = 52,
    [CobolFabrikatKuerzel("DH")]
    Daihatsu = 53,
    Ferrari = 54,
    [CobolFabrikatKuerzel("IZ")]
    Isuzu = 55,
    Jeep = 56,
    Lancia = 57,
    Lexus = 58,
    Lincoln = 59,
    Lotus = 60,
    Oldsmobile = 61,
    Plymouth = 62,
    Pontiac = 63,
    [CobolFabrikatKuerzel("SO")]
    Subaru = 64,
    Talbot = 65,
    [CobolFabrikatKuerzel("RE")]
    Alpine = 66,
    [LocalizedDescription("FabrikatDsAutomobiles")]
    DsAutomobiles = 67,
    Genesis = 68,
    [CobolFabrikatKuerzel("RE")]
    Mobilize = 69,

    /// <summary>
    /// The label key adds Automobiles, which the member name lacks. Keys such as FabrikatBMC or
    /// FabrikatGAZ also differ in case from Bmc and Gaz, so keys cannot be built from member names.
    /// </summary>
    [LocalizedDescription("FabrikatDafTrucksAutomobiles")]
    DafTrucks = 500,
    [LocalizedDescription("FabrikatAstra")]
    Astra = 501,
    [LocalizedDescription("FabrikatAvia")]
    Avia = 502,
    [LocalizedDescription("FabrikatBedford")]
    Bedford = 503,
    [LocalizedDescription("FabrikatBMC")]
    Bmc = 504,
    [LocalizedDescription("FabrikatDennis")]
    Dennis = 505,
    [LocalizedDescription("FabrikatERF")]
    Erf = 506,
    [LocalizedDescription("FabrikatFoden")]
    Foden = 507,
    [LocalizedDescription("FabrikatGAZ")]
    Gaz = 508,
    [LocalizedDescription("FabrikatGinaf")]
    Ginaf = 509,
    [LocalizedDescription("FabrikatHino")]
    Hino = 510,
    [LocalizedDescription("FabrikatIFA")]
    Ifa = 511,
    [LocalizedDescription("FabrikatKamaz")]
    Kamaz = 512,
    [LocalizedDescription("FabrikatKrAZ")]
    KrAz = 513,
    [LocalizedDescription("FabrikatLDV")]
    Ldv = 514,
    [LocalizedDescription("FabrikatLeyland")]
    Leyland = 515,
    [LocalizedDescription("FabrikatMAZ")]
    Maz = 516,
    [LocalizedDescription("FabrikatMercedesBenz")]
    MercedesBenz = 517,
    [LocalizedDescription("FabrikatRoman")]
    Roman = 518,
    [LocalizedDescription("FabrikatSisu")]
    Sisu = 519,
    [LocalizedDescription("FabrikatSteyr")]
    Steyr = 520,
    [LocalizedDescription("FabrikatTata")]
    Tata = 521,
    [LocalizedDescription("FabrikatTatra")]
    Tatra = 522,
    [LocalizedDescription("FabrikatTerberg")]
    Terberg = 523,
    [LocalizedDescription("FabrikatUD")]
    Ud = 524,
    [LocalizedDescription("FabrikatUralAZ")]
    UralAz = 525,
    [LocalizedDescription("FabrikatVolkswagen")]
    Volkswagen = 526,
    [LocalizedDescription("FabrikatZil")]
    Zil = 527,
    /// <summary>
    /// Each closing member is one past the last real member of its block: Zil is 527 and
    /// FahrzeugEnde 528, PeugeotMotorrad 7013 and MotorradEnde 7014. Appending a member to a block
    /// means giving it the closing value and moving the closer up by one to keep this.
    /// </summary>
    [NonUIProperty]
    FahrzeugEnde = 528,

    [NonUIProperty]
    Motorrad = 7000,
    [LocalizedDescription("FabrikatBmwMotorrad")]
    BmwMotorrad = 7001,
    Ducati = 7002,
    Kawasaki = 7003,
    [LocalizedDescription("FabrikatKtmMotorrad")]
    KtmMotorrad = 7004,
    /// <summary>
    /// Members of the Motorrad block whose make also appears in the first block get their own
    /// codes: SM here against SU for Suzuki, and PM against PE for Peugeot.
    /// </summary>
    [CobolFabrikatKuerzel("SM")]
    [LocalizedDescription("FabrikatSuzukiMotorrad")]
    SuzukiMotorrad = 7005,
    [LocalizedDescription("FabrikatTriumphMotorrad")]
    TriumphMotorrad = 7006,
    [CobolFabrikatKuerzel("YA")]
    Yamaha = 7007,
    Aprilia = 7008,
    [LocalizedDescription("FabrikatHarleyDavidson")]
    HarleyDavidson = 7009,
    Kreidler = 7010,
    [LocalizedDescription("FabrikatMotoGuzzi")]
    MotoGuzzi = 7011,
    [LocalizedDescription("FabrikatZuendapp")]
    Zuendapp = 7012,
    [CobolFabrikatKuerzel("PM")]
    [LocalizedDescription("FabrikatPeugeotMotorrad")]
    PeugeotMotorrad = 7013,
    [NonUIProperty]
    MotorradEnde = 7014,

    /// <summary>
    /// Opens the Teilelieferanten block; every real member in it, 10001 to 10006, carries a short
    /// code.
    /// </summary>
    [NonUIProperty]
    Teilelieferanten = 10000,
    [CobolFabrikatKuerzel("SG")]
    Stahlgruber = 10001,
    [CobolFabrikatKuerzel("AU")]
    Autopost = 10002,
    [CobolFabrikatKuerzel("HS")]
    [LocalizedDescription("FabrikatHeilUndSohn")]
    HeilUndSohn = 10003,
    [CobolFabrikatKuerzel("ST")]
    Stihl = 10004,
    [CobolFabrikatKuerzel("TR")]
    Trost = 10005,
    [CobolFabrikatKuerzel("PS")]
    [LocalizedDescription("FabrikatPaulSchmidt")]
    PaulSchmidt = 10006,
    [NonUIProperty]
    TeilelieferantenEnde = 10007,

    /// <summary>
    /// Kba and DeutscheBank sit at 20001 and 20002 with label keys only, while Cpl to Efa form a
    /// second run starting at 20100 with short codes.
    /// </summary>
    [NonUIProperty]
    SonstigeInterne = 20000,
    [LocalizedDescription("FabrikatKba")]
    Kba = 20001,
    [LocalizedDescription("FabrikatDeutscheBank")]
    DeutscheBank = 20002,
    /// <summary>
    /// Codes here have three letters, against two letters in the other blocks and the digits 01 for
    /// Sonstige, so code length varies between two and three characters.
    /// </summary>
    [CobolFabrikatKuerzel("CPL")]
    Cpl = 20100,
    [CobolFabrikatKuerzel("HAP")]
    Hap = 20101,
    [CobolFabrikatKuerzel("LAS")]
    Laser = 20102,
    [CobolFabrikatKuerzel("MIC")]
    Mic = 20103,
    [CobolFabrikatKuerzel("SMI")]
    Smit = 20104,
    [CobolFabrikatKuerzel("SPE")]
    Speeder = 20105,
    /// <summary>
    /// Efa also names a member of DiensteEnum, but the two enums are separate types: Efa here is
    /// 20106, while DiensteEnum.Efa is 16.
    /// </summary>
    [CobolFabrikatKuerzel("EFA")]
    Efa = 20106,
    [NonUIProperty]
    SonstigeInterneEnde = 20107,
}
