/*
 * Collects the shared constants of the core library: relative folder names for the DATEV area and
 * for views, name prefixes, file names and wildcard patterns for data and configuration files,
 * hashing helpers, date limits and UI colours. Most members are const and are compiled into the
 * calling code. The two configuration file names are computed properties that read
 * DateTimeProvider on every access, so their value follows the current date and time.
 */
using System;
using System.Drawing;

namespace OBDATEC.Core
{
  public static class WBCoreKonstanten
  {
    #region interne Konstantenbezeichnungen

    public const string VerzeichnisDatev = "datev";
    /// <summary>
    /// The concatenation is done at compile time, giving "datev\csv". The three DATEV subfolders
    /// are relative Windows paths under VerzeichnisDatev.
    /// </summary>
    public const string VerzeichnisDatevDefinition = VerzeichnisDatev + @"\csv";
    public const string VerzeichnisDatevStatistik = VerzeichnisDatev + @"\statistik";
    public const string VerzeichnisDatevEingangsrechnungen = VerzeichnisDatev + @"\eingangsrechnungen";

    public const string VerzeichnisWbSystemInfo = "wbsys";
    public const string VerzeichnisViews = "view";

    public const string PraefixWbStandard = "wb-";
    public const string PraefixCustomized = "cu-";

    /// <summary>
    /// EXTF_RG-EIN_{0:yyyyMMdd-HHmmss}_{1:yyyyMMdd}_{2:yyyyMMdd}.csv
    /// </summary>
    public const string DateiDatevExportEingangsrechnungen = @"EXTF_RG-EIN_{0:yyyyMMdd-HHmmss}_{1:yyyyMMdd}_{2:yyyyMMdd}.csv";

    public const int MaxDatensaetzeProSuche = 100;

    #endregion

    #region Einstellungen

    public const string WBProtokollVerzeichnisParent = @"C:\";
    public const string WBProtokollVerzeichnis = "wbprotokoll";
    public const string PsrDokuVerzeichnis = @"dokumentation";
    public const string SetupLogVerzeichnis = @"SetupLog";
    public const string WBLicenseFileExtension = @"wblicense";

    /// <summary>
    /// Evaluated on each read, so one call gives dwbscf00- followed by a four-digit year, a
    /// two-digit month and a two-digit day. PatternSystemkonfiguration matches that name, with each
    /// ? standing for one character.
    /// </summary>
    public static string DateiSystemkonfiguration => $"dwbscf00-{DateTimeProvider.Today():yyyy-MM-dd}.dat";
    /// <summary>
    /// Includes the machine name and the current time to the second. In
    /// PatternSystemkonfigurationBackup, the * covers the machine name and the ? groups cover the
    /// six time parts.
    /// </summary>
    public static string DateiSystemkonfigurationBackup => $"dwbscf00-{Environment.MachineName}-{DateTimeProvider.Now():yyyy-MM-dd-HH-mm-ss}.dat";

    public const string PatternSystemkonfiguration = "dwbscf00-????-??-??.dat";
    public const string PatternSystemkonfigurationBackup = "dwbscf00-*-????-??-??-??-??-??.dat";

    public const string DateiSteuersaetze = "dwbsts00.dat";
    public const string DateiInventurBearbeitungsProtokoll = "dwbibp01.dat";
    public const string DateiKostenstellenmerkmale = "dwbksm00.dat";
    public const string DateiInternePositionen = "dwbipo00.dat";
    public const string DateiKba = "dwbkba00";
    public const string DateiWmi = "dwbwmi00";
    public const string DateiBankleitzahlen = "dwbbnk00";

    #endregion

    #region Hashing

    public const int HashcodeMultiplier = 67;
    /// <summary>
    /// These comparisons follow the current thread culture, so the same strings can compare
    /// differently on machines with other culture settings.
    /// </summary>
    public const StringComparison IgnoreCase = StringComparison.CurrentCultureIgnoreCase;
    public const StringComparison CaseSensitive = StringComparison.CurrentCulture;

    /// <summary>
    /// Judged by the values alone, a null replaced by the first constant hashes exactly like "",
    /// while the second is non-empty text, so a null replaced by it gets different hash input than
    /// an empty string.
    /// </summary>
    public const string NullGleichEmptyStringFuerHashCode = "";
    public const string NullUngleichEmptyStringFuerHashCode = "°\u00A0°\u00A0°NULL°\u00A0°\u00A0°";

    #endregion

    #region Sonstiges

    /// <summary>
    /// These fields are static readonly rather than const because Color and DateTime cannot be C#
    /// constants.
    /// </summary>
    public static readonly Color ListViewHighlightFillBrushColor = Color.FromArgb(160, 160, 160);
    public static readonly DateTime WB_MIN_DATE = new DateTime(1899, 12, 30);
    public static readonly DateTime WB_MAX_DATE = new DateTime(9999, 12, 31, 23, 59, 59);
    /// <summary>
    /// The hour argument is written as the expression 17-1, so it evaluates to 16.
    /// </summary>
    public static readonly DateTime WB_MIN_INDEX_DATE = new DateTime(1974, 7, 7, 17-1, 43, 0);

    public static readonly Color Dunkelgruen = Color.LimeGreen;
    public static readonly Color Hellgruen = Color.LightGreen;
    public static readonly Color Gelb = Color.Yellow;
    public static readonly Color Hellrot = Color.LightSalmon;
    public static readonly Color Dunkelrot = Color.OrangeRed;

    public const string BezeichnungAutomatischerEingriff = "automatischer Eingriff";
    public const int AuftragsnummerInternerAuftrag = 999999;
    public const int AuftragsnummerArbeitszeiten = 999998;

    #endregion
  }
}
