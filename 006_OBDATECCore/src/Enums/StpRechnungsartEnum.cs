using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Invoice kinds with localized text keys and single-character codes. Values run from 0 to 12
  /// without gaps.
  /// </summary>
  public enum StpRechnungsartEnum
  {
    /// <summary>
    /// NichtDefiniert carries a single space as its code rather than a letter.
    /// </summary>
    [LocalizedDescription("StpRechnungsartNichtDefiniert", " ")]
    NichtDefiniert = 0,
    [LocalizedDescription("StpRechnungsartKundeWerkstatt", "K")]
    KundeWerkstatt = 1,
    [LocalizedDescription("StpRechnungsartGarantie", "G")]
    Garantie = 2,
    /// <summary>
    /// Codes do not follow the values: InternNeuwagen is 3 with A, and Verwaltung is 7 with Z. A
    /// code cannot be computed from the integer.
    /// </summary>
    [LocalizedDescription("StpRechnungsartInternNeuwagen", "A")]
    InternNeuwagen = 3,
    [LocalizedDescription("StpRechnungsartInternGebrauchtwagen", "B")]
    InternGebrauchtwagen = 4,
    [LocalizedDescription("StpRechnungsartInternWerkstatt", "C")]
    InternWerkstatt = 5,
    [LocalizedDescription("StpRechnungsartLager", "D")]
    Lager = 6,
    [LocalizedDescription("StpRechnungsartVerwaltung", "Z")]
    Verwaltung = 7,
    [LocalizedDescription("StpRechnungsartHilfslohn", "H")]
    Hilfslohn = 8,
    [LocalizedDescription("StpRechnungsartLeerlauf", "L")]
    Leerlauf = 9,
    [LocalizedDescription("StpRechnungsartUrlaubFeiertag", "U")]
    UrlaubFeiertag = 10,
    [LocalizedDescription("StpRechnungsartKrank", "R")]
    Krank = 11,
    [LocalizedDescription("StpRechnungsartBesondereVerwendung", "V")]
    BesondereVerwendung = 12
  }
}
