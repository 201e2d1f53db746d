/*
 * Decides where and under which name a process writes its log file, and later deletes old log
 * files and folders. The constructor resolves a base folder: the default log folder for machines
 * listed in wbnames.txt, otherwise the PROTOKOLLE folder from the path ini plus a subfolder,
 * otherwise LogSettings. If that folder cannot be created it switches to the default folder. The
 * file then goes into a day subfolder named yyyy-MM-dd, with size and backup count taken from
 * LogSettings. LogverzeichnisAufraeumen removes matching files from day folders at or before a
 * cutoff date. It does this in the base folder and in a WBProtokoll folder found beside one of its
 * ancestors, then removes folders left without log files. Matching uses a regex from
 * GetLogFilePattern, which is built from the same name parts the constructor writes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using static OBDATEC.Trace.WBProtocol;

namespace OBDATEC.Trace.Protocol {
  internal class ProtocolFileConfig {
    #region private Felder

    /// <summary>
    /// Separator between name parts; the cleanup regex uses the same one, so generated names match
    /// it.
    /// </summary>
    private const string m_Trennzeichen = "--";
    private const string m_AnyCharPattern = ".+";
    private const string m_AnyDigitPattern = @"\d+";
    /// <summary>
    /// Date and time parts correspond to the yyyy-MM-dd and hh-mm-ss parts written into generated
    /// names.
    /// </summary>
    private const string m_DatePattern = @"\d{4}-\d{2}-\d{2}";
    private const string m_TimePattern = @"\d{2}-\d{2}-\d{2}";
    private const string m_FileExtensionPattern = @"\.{1}log";

    /// <summary>
    /// Base folder without the day subfolder; cleanup scans it for day folders.
    /// </summary>
    private readonly DirectoryInfo m_ProtokollBasisVerzeichnis;
    /// <summary>
    /// Prefix that limits cleanup to files of this base name unless all files are requested.
    /// </summary>
    private readonly string m_BasisName;

    #endregion

    #region Schnittstelle

    /// <summary>
    /// Full path made of the base folder, the day folder and the file name.
    /// </summary>
    internal string Dateiname { get; private set; }

    internal string Dateigroesse { get; private set; }

    internal int Dateianzahl { get; private set; }

    /// <summary>
    /// Day of construction, the same day that names the folder in Dateiname.
    /// </summary>
    internal DateTime LogfileDatum { get; private set; }

    /// <summary>
    /// Returns true for an existing or newly created folder, and false if either step throws.
    /// </summary>
    private static bool ProtokollVerzeichnisPruefen(string verzeichnis) {
      var gueltig = true;
      try {
        var di = new DirectoryInfo(verzeichnis);
        if (!di.Exists) {
          Directory.CreateDirectory(verzeichnis);
        }
      }
      catch {
        gueltig = false;
      }
      return gueltig;
    }

    [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.ControlThread)]
    internal ProtocolFileConfig(string basisName, string logFile, string protokollUnterverzeichnis) {
      LogfileDatum = DateTime.Today;
      m_BasisName = basisName;
      // Protokollverzeichnis
      var protokollverzeichnis = GetProtokollVerzeichnis(protokollUnterverzeichnis);
      if (!ProtokollVerzeichnisPruefen(protokollverzeichnis)) {
        // Das vorhandene Protokollverzeichnis ist ungültig. Standard verwenden.
        protokollverzeichnis = LogSettings.GetDefaultLogVerzeichnis();
      }
      m_ProtokollBasisVerzeichnis = new DirectoryInfo(protokollverzeichnis);
      // Added only after the base folder is stored, so m_ProtokollBasisVerzeichnis stays the
      // parent of all day folders.
      protokollverzeichnis = WBPath.Combine(protokollverzeichnis, string.Format(CultureInfo.CurrentCulture, "{0:yyyy-MM-dd}", DateTime.Today));
      // Dateiname
      var dateiname = Path.GetFileName(logFile);
      if (string.IsNullOrEmpty(dateiname)) {
        // Produces names like Name--Machine--yyyy-MM-dd--hh-mm-ss--1234.log, ending with the
        // process id, so concurrent processes on one machine get distinct files.
        dateiname = string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}{3}{4:yyyy-MM-dd}{5}{6:hh\\-mm\\-ss}{7}{8}.log", basisName, m_Trennzeichen,
                                  Environment.MachineName, m_Trennzeichen,
                                  DateTime.Today, m_Trennzeichen,
                                  DateTime.Now.TimeOfDay, m_Trennzeichen,
                                  Process.GetCurrentProcess().Id);
      }
      Dateiname = WBPath.Combine(protokollverzeichnis, dateiname);
      // Dateigröße
      Dateigroesse = LogSettings.GetMaximaleDateigroesse("2 MB");
      // Dateianzahl
      Dateianzahl = LogSettings.GetAnzahlBackupDateien(20);
    }

    /// <summary>
    /// Listed machines always get the default folder. Other machines use the PROTOKOLLE entry plus
    /// the subfolder, or LogSettings.GetLogVerzeichnis when that entry is empty. Any exception
    /// falls back to the default folder.
    /// </summary>
    private static string GetProtokollVerzeichnis(string protokollUnterverzeichnis) {
      var protokollverzeichnis = LogSettings.GetLogVerzeichnis();
      try {
        // The machine name is compared case-insensitively.
        var computerMitDefaultVerzeichnis = GetLocalComputerNameListe().FirstOrDefault(c => c.StringEquals(Environment.MachineName, StringComparison.OrdinalIgnoreCase));
        if (computerMitDefaultVerzeichnis != null) {
          protokollverzeichnis = LogSettings.GetDefaultLogVerzeichnis();
        }
        else {
          var datenVerzeichnis = CalsalorIniProvider.Instanz.GetVerzeichnis(PfadIniSectionEnum.PROTOKOLLE, 1);
          if (!string.IsNullOrEmpty(datenVerzeichnis)) {
            protokollverzeichnis = WBPath.Combine(datenVerzeichnis, protokollUnterverzeichnis);
          }
        }
      }
      catch (Exception ex) {
        Log(ProtocolLevel.WARN, () => "Fehler beim Lesen des Protokollverzeichnis. Das Standard-Verzeichnis wird verwendet.", ex);
        // Fehler beim Lesen der wbnames.txt fall auf Standard zurück
        protokollverzeichnis = LogSettings.GetDefaultLogVerzeichnis();
      }
      return protokollverzeichnis;
    }

    /// <summary>
    /// Returns the non-empty lines of wbnames.txt in the server folder. The local function resolves
    /// that folder the same way the LogConfigProvider constructor does.
    /// </summary>
    private static List<string> GetLocalComputerNameListe() {
      string GetServerPfad() {
        var serverpfad = string.Empty;
        if (CalsalorIniProvider.Instanz.CalsalorIniValid) {
          serverpfad = CalsalorIniProvider.Instanz.Serverpfad;
          if (CalsalorIniProvider.Instanz.PfadIniValid) {
            serverpfad = CalsalorIniProvider.Instanz.GetServerpfad(PfadIniSectionEnum.SCHLUESSEL, 1);
          }
        }
        else {
          Log(CalsalorIniProvider.Instanz.CalsalorIniRequired ? ProtocolLevel.WARN : ProtocolLevel.DEBUG,
              () => "Keine CALSALOR.INI vorhanden. Keine zusätzliche log.config.");
        }
        return serverpfad;
      }

      var computerListe = new List<string>();
      // The list is only read when running as the PelsaNex user; otherwise it is empty and no
      // machine gets the default folder this way.
      if (WBSystemHelper.LaeuftAlsPelsaNex()) {
        // der aktuelle Benutzer ist OBDATEC
        var serverpfad = GetServerPfad();
        // A missing folder or file leaves the list empty.
        if (!string.IsNullOrEmpty(serverpfad) && Directory.Exists(serverpfad)) {
          var wbnames = WBPath.Combine(serverpfad, "wbnames.txt");
          if (File.Exists(wbnames)) {
            computerListe.AddRange(File.ReadAllLines(wbnames).Where(l => !string.IsNullOrEmpty(l)));
          }
        }
      }
      return computerListe;
    }

    /// <summary>
    /// The cutoff is today minus aufbewahrungsdauer, and a day folder is eligible when the cutoff
    /// is on or after its date. Example: retention 14 includes the folder from exactly 14 days ago,
    /// and retention 0 includes today's folder. With deleteAllFiles, files of any base name that
    /// match the generic pattern are removed.
    /// </summary>
    internal void LogverzeichnisAufraeumen(int aufbewahrungsdauer, bool deleteAllFiles = false) {
      if (m_ProtokollBasisVerzeichnis != null && m_ProtokollBasisVerzeichnis.Exists) {
        var heute = DateTime.Today;
        var loescheAb = heute.AddDays(-aufbewahrungsdauer);
        // An empty base name makes GetLogFilePattern accept any prefix.
        var basisName = deleteAllFiles ? string.Empty : m_BasisName;
        //aktuelle Protokolldateien löschen
        ProtokolleLoeschen(m_ProtokollBasisVerzeichnis, basisName, loescheAb);
        var vorherigesProtokollVerzeichnis = GetVorherigesProtokollVerzeichnis();
        if (vorherigesProtokollVerzeichnis != null && vorherigesProtokollVerzeichnis.Exists) {
          ProtokolleLoeschen(vorherigesProtokollVerzeichnis, basisName, loescheAb);
          // leere Verzeichnisse löschen
          try {
            var pattern = GetLogFilePattern();
            // Searches all subfolders, so any matching log file anywhere below keeps the whole
            // WBProtokoll folder.
            var protokollDateien = vorherigesProtokollVerzeichnis.EnumerateFiles("*.log", SearchOption.AllDirectories)
                                                                 .Where(fi => Regex.IsMatch(fi.Name, pattern, RegexOptions.IgnoreCase));
            if (!protokollDateien.Any()) {
              Log(ProtocolLevel.INFO, () => "Verzeichnis '" + vorherigesProtokollVerzeichnis.FullName + "' wird gelöscht.");
              // Recursive delete also removes files that do not match the pattern.
              vorherigesProtokollVerzeichnis.Delete(true);
              Log(ProtocolLevel.DEBUG, () => "Verzeichnis '" + vorherigesProtokollVerzeichnis.FullName + "' erfolgreich gelöscht.");
            }
          }
          catch (Exception ex) {
            Log(ProtocolLevel.ERROR, () => "Fehler beim Löschen des Verzeichnis '" + vorherigesProtokollVerzeichnis.FullName + "'.", ex);
          }
        }
      }
      else {
        // WBProtocol nicht vollständig initialisiert
        if (m_ProtokollBasisVerzeichnis == null) {
          Log(ProtocolLevel.WARN, () => "Das Protokollverzeichnis ist nicht gesetzt.");
        }
        else {
          Log(ProtocolLevel.WARN, () => $"Das Protokollverzeichnis '{m_ProtokollBasisVerzeichnis}' ist nicht vorhanden.");
        }
      }

      void ProtokolleLoeschen(DirectoryInfo protokollBasisVerzeichnis, string basisName, DateTime loescheAb) {
        Log(ProtocolLevel.INFO, () => (string.IsNullOrEmpty(basisName) ? "Alle" : "Eigene") + " Protokolldateien vom " + loescheAb.ToShortDateString() + " und älter im Protokollverzeichnis '" +
                                                              protokollBasisVerzeichnis.FullName + "' löschen.");
        // The wildcard preselects date-shaped names, the regex requires digits, and TryParseExact
        // rejects impossible dates such as month 13, which are skipped.
        var tagVerzeichnisse = protokollBasisVerzeichnis.EnumerateDirectories("????-??-??", SearchOption.TopDirectoryOnly)
                                                        .Where(y => Regex.IsMatch(y.Name, @"^\d{4}-\d{2}-\d{2}$")).ToList();
        foreach (var verzeichnis in tagVerzeichnisse) {
          // Datum vom Verzeichnis entspricht der benutzerdefnierten Aufbewahrungsdauer?
          if (DateTime.TryParseExact(verzeichnis.Name, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var verzeichnisDatum) && loescheAb >= verzeichnisDatum) {
            var protokollDateien = new List<FileSystemInfo>();
            try {
              var dateiPattern = GetLogFilePattern(basisName);
              // Only top-level *.log files that match the pattern are collected; if listing fails,
              // the list stays empty.
              protokollDateien.AddRange(verzeichnis.EnumerateFileSystemInfos("*.log", SearchOption.TopDirectoryOnly)
                                                   .Where(fi => Regex.IsMatch(fi.Name, dateiPattern, RegexOptions.IgnoreCase)));
            }
            catch (Exception ex) {
              Log(ProtocolLevel.ERROR, () => "Fehler beim Ermitteln der zu löschenden Protokolldateien im Verzeichnis '" + verzeichnis.FullName + "'.", ex);
            }
            if (protokollDateien.Any()) {
              Log(ProtocolLevel.INFO, () => $"{protokollDateien.Count} Protokolldatei{(protokollDateien.Count==1?string.Empty:"en")} aus Verzeichnis '" + verzeichnis.FullName + "' löschen.");
            }
            foreach (var datei in protokollDateien) {
              try {
                datei.Refresh();
                // A file that disappeared in the meantime is skipped without error, and the
                // success message is still logged.
                if (datei.Exists) {
                  datei.Delete();
                }
                Log(ProtocolLevel.DEBUG, () => "Protokolldatei '" + datei.FullName + "' erfolgreich gelöscht.");
              }
              catch (Exception ex) {
                Log(ProtocolLevel.WARN, () => "Fehler beim Löschen der Protokolldatei '" + datei.FullName + "'.", ex);
              }
            }
            // leere Verzeichnisse löschen
            try {
              // The generic pattern is used here, so matching files of other base names keep the
              // day folder, while non-matching files do not and are deleted with it.
              var pattern = GetLogFilePattern();
              var verbleibendeProtokollDateien = verzeichnis.EnumerateFiles("*.log", SearchOption.TopDirectoryOnly)
                                                            .Where(fi => Regex.IsMatch(fi.Name, pattern, RegexOptions.IgnoreCase));
              if (!verbleibendeProtokollDateien.Any()) {
                verzeichnis.Delete(true);
                Log(ProtocolLevel.DEBUG, () => "Verzeichnis '" + verzeichnis.FullName + "' erfolgreich gelöscht.");
              }
            }
            catch (Exception ex) {
              Log(ProtocolLevel.ERROR, () => "Fehler beim Löschen des Verzeichnis '" + verzeichnis.FullName + "'.", ex);
            }
          }
        }
      }
    }

    /// <summary>
    /// Starts at the base folder's parent and looks for a direct child named WBProtokoll in each
    /// ancestor above it, returning the first hit or null. Example: for base C:\a\b\c it checks
    /// C:\a and then C:\.
    /// </summary>
    private DirectoryInfo GetVorherigesProtokollVerzeichnis() {
      DirectoryInfo vorherigesProtokollVerzeichnis = null;
      // suche in den übergeordneten Verzeichnissen nach dem Verzeichnis "WBProtokoll"
      var parentDir = m_ProtokollBasisVerzeichnis?.Parent;
      while (parentDir?.Parent != null) {
        vorherigesProtokollVerzeichnis = parentDir.Parent.EnumerateDirectories("WBProtokoll", SearchOption.TopDirectoryOnly).FirstOrDefault();
        if (vorherigesProtokollVerzeichnis != null) {
          break;
        }
        parentDir = parentDir.Parent;
      }
      return vorherigesProtokollVerzeichnis;
    }

    /// <summary>
    /// Anchored regex: the base name, or any text when null or empty, followed by any text, date,
    /// time and digits joined with the separator, then .log. The base name is inserted as regex
    /// text.
    /// </summary>
    private static string GetLogFilePattern(string basisName = null) {
      var pattern = new System.Text.StringBuilder();
      pattern.Append("^");
      pattern.Append(string.IsNullOrEmpty(basisName) ? m_AnyCharPattern : basisName);
      pattern.AppendWithSeperator(m_AnyCharPattern, m_Trennzeichen);
      pattern.AppendWithSeperator(m_DatePattern, m_Trennzeichen);
      pattern.AppendWithSeperator(m_TimePattern, m_Trennzeichen);
      pattern.AppendWithSeperator(m_AnyDigitPattern, m_Trennzeichen);
      pattern.Append(m_FileExtensionPattern);
      pattern.Append("$");
      return pattern.ToString();
    }
    #endregion
  }
}
