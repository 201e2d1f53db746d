using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Lists interfaces with localized text keys and type flags from SchnittstellentypEnum. DAT and
  /// Schwacke also name an executable and a required license, and the others carry no such
  /// attributes.
  /// </summary>
  public enum SchnittstelleEnum
  {
    /// <summary>
    /// OBDATEC carries two type flags, so it matches both a OBDATEC filter and a Kalkulation
    /// filter.
    /// </summary>
    [LocalizedDescription("SchnittstelleWB", "")]
    [Schnittstellentyp(SchnittstellentypEnum.WB | SchnittstellentypEnum.Kalkulation)]
    WB = 0,
    [LocalizedDescription("SchnittstelleDAT", "")]
    [ExeFile("WB.DAT.exe")]
    [BenoetigteLizenz(LizenzEnum.SchnittstelleDAT)]
    [Schnittstellentyp(SchnittstellentypEnum.Kalkulation)]
    DAT = 110,
    [LocalizedDescription("SchnittstelleSchwacke", "")]
    [ExeFile("WB.Schwacke.exe")]
    [BenoetigteLizenz(LizenzEnum.SchnittstelleSchwacke)]
    [Schnittstellentyp(SchnittstellentypEnum.Kalkulation)]
    Schwacke = 120,
    [LocalizedDescription("SchnittstelleCPL", "")]
    [Schnittstellentyp(SchnittstellentypEnum.Kalkulation)]
    CPL = 130,
    [LocalizedDescription("SchnittstelleValdaRia", "")]
    [Schnittstellentyp(SchnittstellentypEnum.Kalkulation)]
    ValdaRia = 140,
    [LocalizedDescription("SchnittstelleDialogys", "")]
    [Schnittstellentyp(SchnittstellentypEnum.Kalkulation)]
    Dialogys = 150,
    /// <summary>
    /// This is the only member typed as Buchhaltung and the only value outside the range from 0 to
    /// 150.
    /// </summary>
    [LocalizedDescription("SchnittstelleDATEV", "")]
    [Schnittstellentyp(SchnittstellentypEnum.Buchhaltung)]
    DATEV = 510
  }
}
