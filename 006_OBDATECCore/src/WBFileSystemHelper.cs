using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;
using OBDATEC.Core.Objekte;

namespace OBDATEC.Core
{
    /// <summary>
    /// Klasse mit statischen Methoden für Dateisystem-Operationen
    /// </summary>
    public static class WBFileSystemHelper
    {
        /// <summary>
        /// Erzeugt alle "einfachen" Arbeitsverzeichnisse -> damit diese später im WSA Kontext vorhanden sind!
        /// </summary>
        /// <param name="rootverzeichnis">Root verzeichnis</param>
        /// <returns></returns>
        public static Ergebnis ErzeugeArbeitsverzeichnisse(string rootverzeichnis)
        {
            // Errors are collected per working directory, so one failing directory does not stop
            // the others from being created.
            Ergebnis result = new Ergebnis();

            // With a null or empty root nothing is created and an empty result is returned.
            if (!string.IsNullOrEmpty(rootverzeichnis))
            {
                using (new WaitCursor())
                {
                    // Every value of ArbeitsverzeichnisEnum is turned into a directory below the
                    // root, so a new enum value creates a new folder here automatically.
                    foreach (ArbeitsverzeichnisEnum avEnum in Enum.GetValues(typeof(ArbeitsverzeichnisEnum)))
                    {
                        string arbeitsverzeichnis = avEnum.GetVerzeichnis(rootverzeichnis);
                        // Creating the folder alone does not prove that files can be written
                        // there, so a test file is written and deleted right after.
                        try
                        {
                            // Erzeuge Verzeichnis
                            Directory.CreateDirectory(arbeitsverzeichnis);

                            // Teste, ob das Verzeichnis Dateien anlegen kann.
                            // Explizit einen Punkt einfügen, damit die Datei definitiv nicht vom Cleanup gelöscht wird, sollte das Löschen der Datei fehl schlagen.
                            string testdatei = WBPath.Combine(arbeitsverzeichnis, "___\u00A0delete.me");
                            // If the write or delete fails, the exception lands in the catch
                            // blocks below and is recorded for this folder only.
                            WBFile.WriteAllText(testdatei, "delete me");

                            // Lösche die erzeugte Testdatei
                            WBFile.Delete(testdatei);
                        }
                        catch (IOException ioex)
                        {
                            // Netzwerkpfad nicht gefunden ...
                            string hinweis = MeldungEnum.NetzwerkPfadNichtGefunden.GetMeldung(arbeitsverzeichnis);
                            // An IOException is reported as a network path that was not found,
                            // with the folder in the message.
                            WBProtocol.Log(ProtocolLevel.Error, () => hinweis, ioex);
                            result.Add(new WBSonstigerFehler(hinweis));
                        }
                        catch (Exception ex)
                        {
                            // Einfach loggen und Ergebnis zurück geben
                            WBProtocol.Log(ProtocolLevel.Error, () => ex.Message, ex);
                            // Any other failure is logged and added to the result with its own
                            // message.
                            result.Add(new WBSonstigerFehler(ex, ex.Message));
                        }
                    }
                }
            }
            // An empty result means every working directory was created and writable.
            return result;
        }

        /// <summary>
        /// Erzeugt die Datei aus dem übergebenen Base64-Content.
        /// </summary>
        /// <param name="datei"></param>
        /// <param name="contentBase64"></param>
        /// <returns></returns>
        public static bool TryCreateFileFromBase64(string datei, string contentBase64)
        {
            // Stays false unless both the decoding and the write succeeded.
            bool createdResult = false;

            try
            {
                // An invalid Base64 string throws here and is logged as a warning, so the method
                // returns false instead of throwing.
                byte[] dateiContent = Convert.FromBase64String(contentBase64);

                // Schreibe den Inhalt in die Datei
                WBFile.WriteAllBytes(datei, dateiContent);

                createdResult = true;
            }
            catch (Exception ex)
            {
                // Einfach loggen ...
                WBProtocol.Log(ProtocolLevel.Warning, () => $"Datei {datei} konnte nicht erzeugt werden: {ex.Message}", ex);
            }
            // Callers must check the return value because no exception leaves this method.
            return createdResult;
        }

        /// <summary>
        /// Holt den Dateinamen einer temporären Datei ohne den Pfad.
        /// </summary>
        /// <remarks>Hier wird aus Sicherheitsgründen eine vorhandene Datei gelöscht.</remarks>
        /// <returns></returns>
        public static string GetTempFileNameWithoutPath()
        {
            // GetTempFileName creates an empty file on disk, so it is removed again and only the
            // bare name is handed out.
            string dateinamenMitPfad = WBPath.GetTempFileName();
            FileInfo tempFileInfo = new FileInfo(dateinamenMitPfad);
            if (tempFileInfo.Exists)
            {
                try
                {
                    // A failing delete is only logged; the name is still returned.
                    tempFileInfo.Delete();
                }
                catch (Exception ex)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => $"Fehler beim Löschen der temporären Datei {tempFileInfo.FullName}: {ex.Message}");
                }
            }

            // Only the file name is returned, without the temp folder path.
            return Path.GetFileName(dateinamenMitPfad);
        }

        /// <summary>
        /// Holt das Root Verzeichnis der FileInfo
        /// </summary>
        /// <param name="info">Dateiinformationen</param>
        /// <param name="mitBackslashAmEnde">Soll der String mit einem Backslash enden?</param>
        /// <returns>Root-Verzeichnis</returns>
        public static string GetRoot(this FileInfo info, bool mitBackslashAmEnde = false)
        {
            string result = string.Empty;

            // A null FileInfo gives an empty string rather than an exception.
            if (info != null)
            {
                result = GetRoot(info.FullName, mitBackslashAmEnde);
            }
            return result;
        }

        /// <summary>
        /// Holt das Root Verzeichnis der DirectoryInfo
        /// </summary>
        /// <param name="info">Verzeichnisinformationen</param>
        /// <param name="mitBackslashAmEnde">Soll der String mit einem Backslash enden?</param>
        /// <returns>Root-Verzeichnis</returns>
        public static string GetRoot(this DirectoryInfo info, bool mitBackslashAmEnde = false)
        {
            string result = string.Empty;

            // A null DirectoryInfo gives an empty string rather than an exception.
            if (info != null)
            {
                result = GetRoot(info.FullName, mitBackslashAmEnde);
            }
            return result;
        }

        /// <summary>
        /// Holt den Root der FullPath Angabe
        /// </summary>
        /// <param name="fullName">FullPath</param>
        /// <param name="mitBackslashAmEnde">Soll der String mit einem Backslash enden?</param>
        /// <returns></returns>
        private static string GetRoot(string fullName, bool mitBackslashAmEnde = false)
        {
            string result = string.Empty;

            // Null or empty input returns an empty string.
            if (!string.IsNullOrEmpty(fullName))
            {
                // A path counts as UNC when it starts with two backslashes followed by at least
                // one character.
                bool isUncPath = Regex.IsMatch(fullName, @"^\\\\.+");
                // For UNC paths the two leading backslashes are cut off first, so the first two
                // split parts are server and share.
                string[] parts = isUncPath
                    ? fullName.SafeSubstring(2).Split('\\')
                    : fullName.Split('\\');
                // Example: "\\srv\share\a\b" gives "\\srv\share", and "C:\a\b" gives "C:\". A UNC
                // root is server plus share, a local root is the first segment only.
                result = isUncPath
                    ? $@"\\{string.Join("\\", parts.Take(2))}"
                    : $@"{parts.First()}\";
                
                // The trailing backslash is normalized in both directions, so callers get the same
                // root form whatever the input ended with.
                if (mitBackslashAmEnde)
                {
                    if (!result.EndsWith(@"\", StringComparison.Ordinal))
                    {
                        result += @"\";
                    }
                }
                else
                {
                    // A loop rather than a single cut, so that a root ending in several
                    // backslashes is reduced to none.
                    while (result.EndsWith(@"\", StringComparison.Ordinal))
                    {
                        result = result.SafeSubstring(0, result.Length - 1);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Erzeugt oder holt das Dateidatum
        /// -> Datum wird erneut von der Datei selbst geholt um aktuelle Daten zu erhalten
        /// </summary>
        /// <param name="info">FileInfo auf die Datei</param>
        /// <returns>Dateidatum</returns>
        public static DateTime GetFileDate(this FileInfo info)
        {
            info.Refresh();
            // A missing file yields DateTime.MinValue, so callers comparing dates treat it as the
            // oldest possible file.
            if (!info.Exists)
            {
                return DateTime.MinValue;
            }

            // LastWriteTime is local time, read fresh from the file by the Refresh above.
            return info.LastWriteTime;
        }

        /// <summary>
        /// Erzeugt oder holt das Dateidatum
        /// </summary>
        /// <param name="file">Dateiname mit Pfad</param>
        /// <returns>Dateidatum</returns>
        public static DateTime GetFileDate(this string file)
        {
            // A new FileInfo is created on each call, so the date is read fresh from the file
            // system.
            FileInfo info = new FileInfo(file);

            if (!info.Exists)
            {
                return DateTime.MinValue;
            }

            return info.LastWriteTime;
        }

        /// <summary>
        /// Holt die FileVersionInfo einer gegebenen datei
        /// </summary>
        /// <param name="info">Informationen zur Datei</param>
        /// <returns>Versionsinformationen</returns>
        public static FileVersionInfo GetFileVersion(this FileInfo info)
        {
            // Null or missing files give null, so callers must check before reading version
            // fields.
            if (info == null || !info.Exists)
            {
                return null;
            }
            return FileVersionInfo.GetVersionInfo(info.FullName);
        }

        /// <summary>
        /// Holt die FileVersionInfo einer gegebenen datei
        /// </summary>
        /// <param name="file">Dateiname mit Pfad</param>
        /// <returns>Versionsinformationen</returns>
        public static FileVersionInfo GetFileVersion(this string file)
        {
            // A missing file yields null rather than an exception.
            FileInfo info = new FileInfo(file);

            if (!info.Exists)
            {
                return null;
            }

            return FileVersionInfo.GetVersionInfo(file);
        }

        /// <summary>
        /// Holt den Ordner im gemappten Laufwerk, der die Protokoll- und (PSR-) Doku-Unterverzeichnisse enthält.
        /// </summary>
        /// <returns></returns>
        public static string GetLogverzeichnis()
        {
            // aus der Parameterdatei das Verzeichnis D:\wbdaten holen. Im Unterverzeichnis prot muss dann ein Verzeichnis wbprotokoll vorhanden sein.
            string wbprotokolldir = WBPath.Combine(GetLogverzeichnisParent(), "wbprotokoll");

            // CreateDirectory does nothing if the folder already exists, so this call is safe to
            // repeat on every request.
            Directory.CreateDirectory(wbprotokolldir);

            return wbprotokolldir;
        }

        /// <summary>
        /// Holt den Vater-Ordner für die Protokoll- und (PSR-) Doku-Unterverzeichnisse.
        /// </summary>
        /// <returns></returns>
        private static string GetLogverzeichnisParent()
        {
            // aus der Parameterdatei das Verzeichnis D:\wbdaten holen. Im Unterverzeichnis prot muss dann ein Verzeichnis wbprotokoll vorhanden sein.
            string diskpath = CalsalorIniProvider.Instanz.GetVerzeichnis(PfadIniSectionEnum.Dwbdaten);
            // When the ini gives no value, the root of drive C is used as parent for logs and
            // documentation.
            if (string.IsNullOrEmpty(diskpath))
            {
                diskpath = @"C:\";
            }
            return diskpath;
        }

        /// <summary>
        /// Holt das Verzeichnis, in dem die Setup-Logs abgelegt werden
        /// </summary>
        /// <returns></returns>
        public static string GetSetupLogVerzeichnis()
        {
            // The setup log folder lives inside the log folder and is created on demand.
            string setuplog = GetLogverzeichnis();
            setuplog = WBPath.Combine(setuplog, "SetupLog");
            Directory.CreateDirectory(setuplog);

            return setuplog;
        }

        /// <summary>
        /// Holt den Ordner im gemappten Laufwerk, der die (PSR-) Dokumentationen enthält.
        /// </summary>
        /// <returns></returns>
        public static string GetPsrDokumentationVerzeichnis()
        {
            // aus der Parameterdatei das Verzeichnis D:\wbdaten holen. Im Unterverzeichnis dokumentation werden die Dokumentationen abgelegt.
            var path = WBPath.Combine(GetLogverzeichnisParent(), "dokumentation");

            // Created on every call so callers can write into it without checking.
            Directory.CreateDirectory(path);

            return path;
        }

        /// <summary>
        /// Holt das gemeinsame Ablageverzeichnis (für alle Benutzer) für OBDATEC (ProgramData/OBDATEC)
        /// </summary>
        /// <returns></returns>
        public static string GetWBCommonVerzeichnis()
        {
            // The common application data folder is shared by all users; the OBDATEC subfolder is
            // created if it is missing.
            return WBDirectory.CreateDirectoryIfNotExist(WBPath.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "OBDATEC")).FullName;
        }

        /// <summary>
        /// Holt das global (für alle Benutzer) für OBDATEC zugängliche Temp-Verzeichnis
        /// </summary>
        /// <returns></returns>
        public static string GetWBTempVerzeichnis()
        {
            // Path.GetTempPath is the temp folder of the current user; the OBDATEC subfolder is
            // created if it is missing.
            var path = WBPath.Combine(Path.GetTempPath(), "OBDATEC");
            return WBDirectory.CreateDirectoryIfNotExist(path).FullName;
        }

        /// <summary>
        /// Schreibt einen String binär in eine Datei -> Ggf. wird die Datei versteckt (nicht für Flex)
        /// </summary>
        /// <param name="fileName">Komplettname der Datei mit Pfad</param>
        /// <param name="inhalt">Inhalt als String</param>
        /// <param name="verstecken">Soll die Datei versteckt werden?</param>
        /// <param name="encoding">Datei-Encoding, <c>null</c> für 'ANSI (Windows-1252)'</param>
        public static void WriteToFile(string fileName, string inhalt, bool verstecken = false, Encoding encoding = null)
        {
            // ggf. vorhandene Datei zuerst löschen
            try
            {
                // The old file is removed first so hidden or system attributes from a previous
                // write do not block the new one; a failing delete is ignored.
                WBFile.Delete(fileName);
            }
            catch (Exception)
            {
            }

            if (encoding == null)
            {
                // Code page 1252 is used when no encoding is given, so umlauts keep the
                // single-byte form other readers of these files expect.
                encoding = Encoding.GetEncoding(1252);
            }

            // Erzeuge die Datei
            FileInfo info = new FileInfo(fileName);

            // Prüfe, ob das Verzeichnis vorhanden ist. Falls nicht lege
            // es an.
            string[] pathParts = fileName.Split('\\');
            // The last segment is the file name; the rest is the folder that must exist before the
            // file can be created.
            pathParts = pathParts.Take(pathParts.Length - 1).ToArray();
            string folderName = string.Join("\\", pathParts);

            // A bare file name without backslashes leaves an empty folder name, so no directory is
            // created and the current directory is used.
            if (!string.IsNullOrEmpty(folderName))
            {
                if (!Directory.Exists(folderName))
                {
                    Directory.CreateDirectory(folderName);
                }
            }

            // FileInfo.Create truncates or creates the file; the writer owns the stream and closes
            // it at the end of the using block.
            using (StreamWriter writer = new StreamWriter(info.Create(), encoding))
            {
                //  Schreibe den String in die Datei
                writer.Write(inhalt);

                // Datei schließen
                writer.Close();
            }

            // Attributes are set only after the writer is closed, because the file must be
            // complete before it is hidden.
            if (verstecken)
            {
                // Ändere die Schutzattribute auf versteckt
                WBFile.SetAttributes(fileName, FileAttributes.Hidden | FileAttributes.System);
            }
        }

        /// <summary>
        /// Deletes files matching the pattern whose last write date is at least the given number of
        /// days old, and returns how many were deleted. A lock file in the folder keeps two
        /// cleanups from running in the same folder at once.
        /// </summary>
        public static int CleanupDirectory(string verzeichnis, int tage, string suchmuster = "*.*", RequestEnum schnittstelle= RequestEnum.Unbekannt)
        {
            // Only the count of this list is returned.
            List<string> geloeschteFiles = new List<string>();
            // UNC paths are used unchanged; mapped drive letters are resolved to their UNC path
            // first.
            if (!string.IsNullOrEmpty(verzeichnis) && !new Uri(verzeichnis).IsUnc)
            {
                // wenn Netzwerkshare (root muss sein z. B. j: dann holen wir uns den UNC Pfad), denn seit Windows 8 funktionieren die Systemfunktionen nur noch auf dem UNC Pfad und nicht auf dem Mapped Path! 
                char drive = Convert.ToChar(verzeichnis.Substring(0, 1).ToUpper());
                // The first character of the path is taken as drive letter, so a path not starting
                // with a drive letter is not suited here.
                DriveInfo di = new DriveInfo(drive.ToString());
                if (di.DriveType == DriveType.Network)
                {
                    var unc = GetUncFromMappedDrive(drive);
                    if (!string.IsNullOrEmpty(unc) && !string.IsNullOrEmpty(verzeichnis))
                    {
                        // Example: "J:\logs" on a drive mapped to "\\srv\share" becomes
                        // "\\srv\share\logs"; a bare "J:" becomes the UNC root itself.
                        verzeichnis = verzeichnis.Length > 2 ? unc + verzeichnis.Substring(2, verzeichnis.Length - 2) : unc;
                    }
                }
            }

            // A missing folder deletes nothing and returns 0.
            if (Directory.Exists(verzeichnis))
            {
                // The lock file name carries the interface name, e.g.
                // "_UnbekanntCleanupRunning.lock" for the default value.
                string lockfile = $"{"_"}{schnittstelle}{"CleanupRunning.lock"}";
                // Any lock file of any interface counts, so cleanups of different interfaces block
                // each other in the same folder.
                string[] lockDateien = Directory.GetFiles(verzeichnis, $"_*CleanupRunning.lock");
                // The own lock file is written only after the search, so the search above never
                // sees it as someone else's lock.
                if (lockDateien.Length == 0) // jetzt erst die Datei anlegen, damit nicht ein gerade noch am Sperren anderer prozess falsche Datei findet -> lock finden dann aber kein Löschen ....
                {
                    WBFile.WriteAllText(WBPath.Combine(verzeichnis, lockfile), "Cleanup is running...");
                }

                // The cleanup runs if no lock existed, or if the only lock found is this
                // interface's own name left from an earlier run.
                if (lockDateien.Length == 0 || (lockDateien.Length == 1 && Path.GetFileName(lockDateien.First()).StringEquals(lockfile, StringComparison.CurrentCultureIgnoreCase)))
                {
                    // keine Cleanup läuft bereits im Verzeichnis -> diese Cleanup kann starten!
                    foreach (var file in Directory.GetFiles(verzeichnis, suchmuster).Where(f => !Path.GetFileName(f).StringEquals(lockfile, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        // Only the date part is compared, so the time of day does not matter.
                        DateTime date = GetFileDate(file).Date;
                        // wenn Datum nicht jünger ist als x Tage, dann löschen
                        if (date <= DateTimeProvider.Now().Date.AddDays(-tage))
                        {
                            WBFile.Delete(WBPath.Combine(verzeichnis, file), true);
                            geloeschteFiles.Add(file);
                        }
                    }
                }
                else
                {
                    // Another cleanup holds the folder, so nothing is deleted in this run.
                    WBProtocol.Log(ProtocolLevel.Verbose, () => $"Verzeichnis {verzeichnis}: Cleanup läuft bereits.");
                }

                // Lock Datei wieder freigeben
                string lockpath = WBPath.Combine(verzeichnis, lockfile);
                // The own lock file is removed in both branches, also when the cleanup was
                // skipped.
                if (WBFile.Exists(lockpath))
                {
                    WBFile.Delete(lockpath, true);
                }
            }
            return geloeschteFiles.Count;
        }

        /// <summary>
        /// Schreibt die übergebene Liste von Objekten in eine Datei. Das Objekt soll dabei die ToString-Methode überschreiben.
        /// </summary>
        /// <typeparam name="T">Objekttyp</typeparam>
        /// <param name="dateiname">Dateiname [mit Pfad]</param>
        /// <param name="fileMode">FileMode-Modus der Datei</param>
        /// <param name="encoding">Text-Encoding</param>
        /// <param name="objektListe">Liste von Objekten</param>
        /// <param name="toStringFunc">Func, um T-Element in einen String zu wandeln</param>
        public static void WriteListToFile<T>(string dateiname, FileMode fileMode, Encoding encoding, IEnumerable<T> objektListe, Func<T, string> toStringFunc)
        {
            // An empty file name is rejected like a null one.
            if (string.IsNullOrEmpty(dateiname))
            {
                throw new ArgumentNullException(nameof(dateiname));
            }
            if (objektListe == null)
            {
                throw new ArgumentNullException(nameof(objektListe));
            }
            if (toStringFunc == null)
            {
                throw new ArgumentNullException(nameof(toStringFunc));
            }

            // Write errors are only logged; the caller gets no exception and no return value
            // telling it the file is incomplete.
            try
            {
                // The file mode decides whether an existing file is replaced, appended to or must
                // not exist; the encoding is passed through unchanged.
                using (FileStream fs = new FileStream(dateiname, fileMode))
                using (StreamWriter sw = new StreamWriter(fs, encoding))
                {
                    StringBuilder sb = new StringBuilder();
                    // Null elements are skipped and produce no line.
                    foreach (T zeile in objektListe)
                    {
                        if (zeile != null)
                        {
                            sb.AppendLine(toStringFunc(zeile));
                        }

                        // Schreibe Blöcke von ca. 1 Mio. Zeichen in die Datei
                        if (sb.Length > 1000000)
                        {
                            // Writing in blocks of about one million characters keeps the builder
                            // from growing with the whole list.
                            sw.Write(sb);
                            sb.Clear();
                        }
                    }

                    // Letzten Block in die Datei schreiben
                    if (sb.Length > 0)
                    {
                        sw.Write(sb);
                    }

                    // Disposing the writer afterwards flushes its own buffer too.
                    fs.Flush();	
                }
            }
            catch (Exception ex)
            {
                // Protokollieren
                WBProtocol.Log(ProtocolLevel.Error, () => $"Fehler beim Schreiben der Datei '{dateiname}'", ex);
            }
        }

        /// <summary>
        /// Schreibt die übergebenen Objekte als Textdatei statt CSV in eine Textdatei mit einer festen Spaltenbreite.
        /// </summary>
        /// <typeparam name="T">Datentyp der Liste</typeparam>
        /// <param name="datei">Dateiname [mit Pfad]</param>
        /// <param name="daten">Daten (die Liste)</param>
        /// <param name="ueberschriften">Überschriften</param>
        /// <param name="felderToString">Felder als Funktion, die ein Element in ein String verwandeln</param>
        /// <param name="rechtsbuendigListe">Void-Liste, ggf. für jedes Feld die Information, ob es rechtsbündig sein soll</param>
        /// <param name="feldtrenner">String, mit dem die Felder getrennt werden sollen. Default ist 2 Leerzeichen.</param>
        /// <param name="meldungBeiException">Action, die bei einer Exception ausgeführt werden soll. Falls <c>null</c>, dann findet kein Callback statt.</param>
        /// <returns>War das Schreiben erfolgreich?</returns>
        public static bool WriteToTextfile<T>(string datei, List<T> daten, List<string> ueberschriften, List<Func<T, string>> felderToString, List<bool> rechtsbuendigListe = null, string feldtrenner = "  ", Action meldungBeiException = null)
        {
            // Only true if the file was written; argument errors throw instead.
            bool result = false;

            if (daten == null)
            {
                throw new ArgumentNullException(nameof(daten));
            }
            if (ueberschriften == null)
            {
                throw new ArgumentNullException(nameof(ueberschriften));
            }
            if (felderToString == null)
            {
                throw new ArgumentNullException(nameof(felderToString));
            }
            // All lists must have one entry per column; the alignment list may be null, which
            // means every column is left aligned.
            if (ueberschriften.Count != felderToString.Count ||
                (rechtsbuendigListe != null && ueberschriften.Count != rechtsbuendigListe.Count))
            {
                throw new ArgumentOutOfRangeException($"{nameof(ueberschriften)}, {nameof(felderToString)} und {nameof(rechtsbuendigListe)} müssen gleiche Anzahl an Elementen haben.");
            }

            List<string> stringformate = new List<string>();
            for (int i = 0; i < ueberschriften.Count; i++)
            {
                // Finde zuerst die längsten Strings in Überschriften und Elementen
                string ueberschrift = ueberschriften[i];
                Func<T, string> getter = felderToString.ElementAt(i);
                // The column width is the longest of the header and every value of that column; an
                // empty data list gives the header width.
                int breiteMax = Math.Max(ueberschrift.Length, daten.Select(d => getter(d).Length).DefaultIfEmpty(0).Max());

                // Erstelle danach das String-Format-Pattern
                bool rechtsbuendig = rechtsbuendigListe != null && rechtsbuendigListe.ElementAt(i);
                // Example: width 8 left aligned gives "{0,-8}", right aligned gives "{0,8}";
                // values longer than the width are not cut.
                string stringFormat = $"{{0,{(rechtsbuendig ? string.Empty : "-")}{breiteMax}}}";

                stringformate.Add(stringFormat);
            }

            // Zeilen erstellen
            List<string> zeilen = new List<string>();
            
            // Überschrift als erste Zeile erzeugen
            StringBuilder sb = new StringBuilder();
            // The separator goes only between fields, never before the first one.
            for (int i = 0; i < stringformate.Count; i++)
            {
                if (sb.Length > 0)
                {
                    sb.Append(feldtrenner);
                }

                sb.AppendFormat(stringformate.ElementAt(i), ueberschriften.ElementAt(i));
            }
            zeilen.Add(sb.ToString());

            // Datenzeilen erzeugen und Getter pro Feld anwenden (damit später auch einfach Overloads eingefügt werden könnten!)
            foreach (T item in daten)
            {
                // The builder is reused for every data row, so it must be cleared first.
                sb.Clear();
                for (int i = 0; i < stringformate.Count; i++)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(feldtrenner);
                    }

                    Func<T, string> getter = felderToString.ElementAt(i);
                    // Each getter is called a second time here, so getters should return the same
                    // value on both calls or the widths do not fit.
                    sb.AppendFormat(stringformate.ElementAt(i), getter(item));
                }

                zeilen.Add(sb.ToString());
            }

            // am Schluss die Textdatei schreiben
            try
            {
                // All rows are kept in memory and written at once at the end.
                WBFile.WriteAllLines(datei, zeilen);
                result = true;
            }
            catch (Exception ex)
            {
                WBProtocol.Log(ProtocolLevel.Error, () => "Fehler beim Schreiben der Datei.", ex);
                // The callback lets the caller show a message; it is only invoked when writing
                // failed.
                meldungBeiException?.Invoke();
            }

            return result;
        }

        /// <summary>
        /// Liest die Hosteinträge aus WINDOWS/System32/drivers/etc/hosts aus
        /// </summary>
        /// <returns>String mit allen hosts</returns>
        public static String GetHostsEntries()
        {
            // Collects all non-comment lines of the hosts file joined with a separator.
            StringBuilder sb = new StringBuilder();

            OperatingSystem os = Environment.OSVersion;
            // On NT platforms the hosts file is under system32\drivers\etc, otherwise directly in
            // the Windows folder.
            var content = WBFile.ReadAllLines(WBPath.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), os.Platform == PlatformID.Win32NT ? @"system32\drivers\etc\hosts" : "hosts"));
            foreach (string line in content)
            {
                // Empty lines and lines starting with '#' are left out; comments after an entry on
                // the same line stay in.
                if (!string.IsNullOrEmpty(line) && !line.StartsWith("#", StringComparison.InvariantCultureIgnoreCase))
                {
                    sb.AppendWithSeperator(line);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Liest den PROTOKOLL-Abschnitt der calsalor.ini aus.
        /// </summary>
        /// <param name="filterListe">Liste der Filterausdrücke (ohne Allgemeiner-Filter)</param>
        /// <returns>War die Protokollierung aktiv?</returns>
        public static bool GetCalsalorProtokollAktiv(out List<string> filterListe)
        {
            // Without calsalor.ini logging counts as off and the filter list is empty.
            bool protokollAktiv = false;
            filterListe = new List<string>();

            FileInfo dateiInfo = new FileInfo(WBPath.Combine(CalsalorIniProvider.Instanz.Serverpfad, @"calsalor.ini"));
            if (dateiInfo.Exists)
            {
                IniFile calsalor = new IniFile(dateiInfo);

                // The AUSGEBEN key of the PROTOKOLL section turns logging on.
                protokollAktiv = calsalor.Lesen("PROTOKOLL", "AUSGEBEN", true).ToBool("JA", "NEIN");

                // Eleven keys are read, FILTER00 to FILTER10, numbered with two digits.
                for (int i = 0; i < 11; ++i)
                {
                    string filterkey = $"FILTER{i:D2}";

                    if (calsalor.SchluesselExistiert("PROTOKOLL", filterkey))
                    {
                        // Filter den Key FILTER00, FILTER01 ... FILTER10 lesen
                        string filterwert = calsalor.Lesen("PROTOKOLL", filterkey, true);

                        // Keys present but empty are not added to the list.
                        if (!string.IsNullOrEmpty(filterwert))
                        {
                            filterListe.Add(filterwert);
                        }
                    }
                }
            }
            return protokollAktiv;
        }

        /// <summary>
        /// Diese Kopier-Routine funktioniert auch auf Verzeichnissen, die Exclusiv von einem anderen Prozess geöffnet sind.
        /// Überschreibt das Ziel (ggf. kommt es aber zu einem Fehler)
        /// </summary>
        /// <param name="quelle">Quellverzeichnis</param>
        /// <param name="ziel">Zielverzeichnis</param>
        /// <param name="overwrite">Bei <c>true</c> wird das Zielverzeichnis überschrieben</param>
        public static void DirectoryCopy(DirectoryInfo quelle, DirectoryInfo ziel, bool overwrite = true)
        {
            // Null arguments throw; all later errors are only logged.
            if (quelle == null)
            {
                throw new ArgumentNullException(nameof(quelle));
            }

            if (ziel == null)
            {
                throw new ArgumentNullException(nameof(ziel));
            }

            try
            {
                // With overwrite the whole target tree is deleted first, so files no longer in the
                // source do not remain.
                if (overwrite)
                {
                    // Alles löschen
                    ziel.Delete(true);
                }
            }
            catch (Exception ex)
            {
                // A missing target makes Delete throw; this is only logged and the copy still
                // runs.
                WBProtocol.Log(ProtocolLevel.Error, () => $"DirectoryCopy.Delete({ziel}): {ex.Message}");
            }

            try
            {
                // A failure stops the copy at that point and leaves a partly copied target.
                CopyAll(quelle, ziel);
            }
            catch (Exception ex)
            {
                WBProtocol.Log(ProtocolLevel.Error, () => $"DirectoryCopy({quelle}, {ziel}): {ex.Message}");
            }
        }

        /// <summary>
        /// Diese Kopier-Routine funktioniert auch auf Verzeichnissen, die Exklusiv von einem anderen Prozess geöffnet sind.
        /// Überschreibt das Ziel (ggf. kommt es aber zu einem Fehler)
        /// </summary>
        /// <param name="quelle">Quellverzeichnis</param>
        /// <param name="ziel">Zielverzeichnis</param>
        /// <param name="overwrite">Bei <c>true</c> wird das Zielverzeichnis überschrieben</param>
        public static void DirectoryCopy(string quelle, string ziel, bool overwrite = true)
        {
            if (quelle == null)
            {
                throw new ArgumentNullException(nameof(quelle));
            }

            if (ziel == null)
            {
                throw new ArgumentNullException(nameof(ziel));
            }

            DirectoryInfo quellVerzeichnis = new DirectoryInfo(quelle);
            DirectoryInfo zielVerzeichnis = new DirectoryInfo(ziel);

            DirectoryCopy(quellVerzeichnis, zielVerzeichnis, overwrite);
        }

        /// <summary>
        /// Akutelle Routine zum Kopieren von Dateien auf Gegenstellen.
        /// </summary>
        /// <param name="quelle">Quellverzeichnis, aus dem kopiert werden soll.</param>
        /// <param name="ziel">Zielverzeichnis, in das kopiert werden soll.</param>
        private static void CopyAll(DirectoryInfo quelle, DirectoryInfo ziel)
        {
            // The target is created first, because it may have been deleted just before.
            Directory.CreateDirectory(ziel.FullName);

            foreach (FileInfo fi in quelle.GetFiles())
            {
                // Each file is copied with the sharing copy below, so files opened by other
                // processes can still be read.
                FileCopy(fi.FullName, WBPath.Combine(ziel.FullName, fi.Name));
            }

            foreach (DirectoryInfo diSourceSubDir in quelle.GetDirectories())
            {
                // Subfolders are copied recursively depth first.
                DirectoryInfo nextTargetSubDir = ziel.CreateSubdirectory(diSourceSubDir.Name);
                CopyAll(diSourceSubDir, nextTargetSubDir);
            }
        }

        /// <summary>
        /// Diese Kopier-Routine funktioniert auch auf Dateien, die Exclusiv von einem anderen Prozess geöffnet sind.
        /// Überschreibt das Ziel (ggf. kommt es aber zu einem Fehler)
        /// Hiermit werden auch die Zeitstempel des Quell-Verzeichnisses überschrieben.
        /// </summary>
        /// <param name="quelle">Quelldatei</param>
        /// <param name="ziel">Zieldatei</param>
        /// <param name="copyOnlyIf">Method alt 'IsCopyNecessary'</param>
        public static void FileCopy (FileInfo quelle, FileInfo ziel, Func<FileInfo, FileInfo, bool> copyOnlyIf = null)
        {
            if (quelle == null)
            {
                throw new ArgumentNullException(nameof(quelle));
            }

            if (ziel == null)
            {
                throw new ArgumentNullException(nameof(ziel));
            }

            // Without a condition the file is always copied; with one it is copied unless the
            // condition returns false.
            if (quelle.Exists && copyOnlyIf?.Invoke(quelle, ziel) != false)
            {
                // Datei kopieren, wenn kein copyOnlyIf gesetzt ist oder der Bedingung entsprechend die Datei kopiert werden soll.
                FileCopy(quelle.FullName, ziel.FullName);
                // Time stamps are set after the copy, because writing the data would reset the
                // write time of the target.
                ziel.CreationTime = quelle.CreationTime;
                ziel.LastWriteTime = quelle.LastWriteTime;
                ziel.LastAccessTime = quelle.LastAccessTime;
            }
        }

        /// <summary>
        /// Diese Kopier-Routine funktioniert auch auf Dateien, die Exclusiv von einem anderen Prozess geöffnet sind.
        /// Überschreibt das Ziel (ggf. kommt es aber zu einem Fehler)
        /// Hiermit werden NICHT auch die Zeitstempel des Quell-Verzeichnisses überschrieben.
        /// </summary>
        /// <param name="quelle">Quelldatei</param>
        /// <param name="ziel">Zieldatei</param>
        private static void FileCopy(string quelle, string ziel)
        {
            // A missing source file is skipped without a message.
            if (WBFile.Exists(quelle))
            {
                try
                {
                    // Zugriff auf die Quelldatei ermöglichen und kopieren,
                    // falls die Datei schon von einem anderen Prozess exklusiv geöffnet ist.
                    using (FileStream fileStreamSource = new FileStream(quelle, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // exclusiven Zugriff auf die Zieldatei erzwingen.
                        using (FileStream fileStreamTarget = new FileStream(ziel, FileMode.Create))
                        {
                            // https://stackoverflow.com/questions/8563738/why-does-copying-files-using-memory-mapped-files-perform-poorly
                            // Das kopieren mit einer MemoryMapppedFile war langsam! Daher mit Buffer arbeiten, der gleichzeitig
                            // aus einem Stream liest und in den anderen schreibt. 
                            const int dataSize = 65536;
                            // The 64 KB buffer is reused for every block; only the bytes actually
                            // read are written.
                            byte[] chunk = new byte[dataSize];
                            int bytesRead;
                            while ((bytesRead = fileStreamSource.Read(chunk, 0, chunk.Length)) > 0)
                            {
                                fileStreamTarget.Write(chunk, 0, bytesRead);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Einfach loggen ...
                    WBProtocol.Log(ProtocolLevel.Error, () => $"FileCopy({quelle}, {ziel}): {ex.Message}");
                }
            }
        }

        /// <summary>
        /// Anpassung eines UNCPfades zu einem lokalen Pfad, wenn dieser Freigegeben ist.
        /// Wenn keine Freigabe vorhanden, bleibt der Pfad unverändert.
        /// </summary>
        /// <param name="uncPfad">Netzwerk-Pfad des Verzeichnis.</param>
        /// <returns>Dateipfad</returns>
        private static string FreigabenameAnpassen(string uncPfad)
        {
            // Returns the input path when it is not a share on the named computer.
            string result = uncPfad;

            // Empty entries are dropped, so "\\srv\share\a" gives the parts srv, share, a.
            List<string> pfad = (uncPfad ?? string.Empty).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            if (pfad.Count >= 2)
            {
                // UNC-Pfad besteht aus "Servername" und der Freigabe.
                string computer = pfad[0];
                string freigabename = pfad[1];

                // ermittle lokale Freigaben auf dem Computer
                List<Share> shares = new ShareCollection(computer).Cast<Share>().Where(s => s.ShareType == ShareType.Disk).ToList();

                // The share name is compared ignoring case and shares without a local root are
                // skipped.
                Share share = shares.FirstOrDefault(s => s.Root != null && s.NetName.StringEquals(freigabename, StringComparison.CurrentCultureIgnoreCase));

                if (share != null)
                {
                    // Die Freigabe ist auch auf dem Computer vorhanden, verzeichnis
                    result = share.Root.FullName;

                    // Example: "\\srv\daten\a\b" with share daten rooted at "D:\daten" becomes
                    // "D:\daten\a\b".
                    if (pfad.Count > 2)
                    {
                        List<string> lokalerPfad = new List<string>() { result };
                        lokalerPfad.AddRange(pfad.Skip(2));
                        result = string.Join("\\", lokalerPfad);
                    }
                }
            }

            // A null input ends as an empty string.
            return result ?? string.Empty;
        }

        /// <summary>
        /// Holt das Directory vom einem übergebenen vollständigen Verzeichnis und holt das mit der aktuellen Verzeichnisschreibweise auf einem Windows System.
        /// Hierbei wird geprüft, ob der Pfad an der Stelle im Dateisystem richtig geschrieben ist, denn es könnte beim Dateisystem die Schreibweise anders sein!
        /// </summary>
        /// <param name="fullName">Vollständiges Directory zur Datei</param>
        /// <param name="schreibweiseImmerAnpassen">Schreibweise im Verzeichnis anpassen anhand der vorhandenen Schreibweise im Dateisystem.</param>
        /// <returns>Directory Info vom gegebenen Directoryname</returns>
        public static DirectoryInfo GetDirectoryInfo(string fullName, bool schreibweiseImmerAnpassen = true)
        {
            DirectoryInfo di = new DirectoryInfo(fullName);

            // Möglich ist es, dass das Directory nicht richtig geschreibt ist, darum muss ermittelt werden, wie die korrekte schreibweise ist.
            if (schreibweiseImmerAnpassen || !di.Exists)
            {
                // Trailing backslashes are removed so the last split part is a real folder name.
                while (fullName.EndsWith(@"\", StringComparison.Ordinal))
                {
                    fullName = fullName.SafeSubstring(0, fullName.Length - 1);
                }

                // Wenn es mehrere Freigaben sind, findet man das Verzeichnis im System nicht.
                bool isUncPath = Regex.IsMatch(fullName, @"^\\{2}.+");

                // A UNC path on a local share is first mapped to its local folder, so the lookup
                // below walks the local disk.
                if (isUncPath)
                {
                    fullName = FreigabenameAnpassen(fullName);
                    isUncPath = Regex.IsMatch(fullName, @"^\\{2}.+");
                }

                string[] parts = isUncPath
                    ? fullName.SafeSubstring(2).Split('\\')
                    : fullName.Split('\\');

                // The walk starts at the root: "\\server\share" for UNC, otherwise the drive such
                // as "C:\".
                string aktuellerPfad = isUncPath
                    ? $@"\\{string.Join("\\", parts.Take(2))}"
                    : $@"{parts.First()}\";

                // Each folder below the root is looked up case insensitive in its parent, so the
                // result uses the spelling stored on disk.
                foreach (string part in parts.Skip(isUncPath ? 2 : 1).Take(parts.Length - 1))
                {
                    bool gefunden = false;

                    // When the parent does not exist, the rest of the path keeps the given
                    // spelling.
                    if (Directory.Exists(aktuellerPfad))
                    {
                        string[] inhalt = Directory.GetDirectories(aktuellerPfad);
                        foreach (string si in inhalt)
                        {
                            if (new DirectoryInfo(si).Name.StringEquals(part, StringComparison.OrdinalIgnoreCase))
                            {
                                // JA es gibt das Verzeichnis bereits, es ist aber evtl. anders geschrieben -> Identifikation soll Case Insensitive ablaufen.
                                aktuellerPfad = WBPath.Combine(aktuellerPfad, si);
                                gefunden = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        WBProtocol.Log(ProtocolLevel.Warning, () => $"Verzeichnis '{aktuellerPfad}' nicht vorhanden!");
                    }

                    // A folder not found is appended as given, so the returned path may point to a
                    // folder that does not exist yet.
                    if (!gefunden)
                    {
                        // Verzeichnis gibt es noch nicht, also dann halt erstellen mit der Schreibweise so wie es ist.
                        aktuellerPfad = WBPath.Combine(aktuellerPfad, part);
                    }
                }

                // Neue DirectoryInfo anlegen - dieser kann dann auch mit ToString() weitergegeben werden. (Aus aus mit maximal 260 Zeichen ... kann man evtl. noch testen)
                // Verzeichnis ist richtig geschrieben, dann sollte die DirInfo jetzt passen!
                di = new DirectoryInfo(aktuellerPfad);
            }

            return di;
        }

        /// <summary>
        /// Holt die FileInfo von in einem übergebenen Filenamen (vollständiger Name).
        /// Hierbei wird geprüft, ob der Dateiname an der Stelle im Dateisystem richtig geschrieben ist, denn es könnte beim Dateisystem die Schreibweise anders sein!
        /// </summary>
        /// <param name="fullName">Vollständiger FileName innerhalb der Datei</param>
        /// <param name="schreibweiseImmerAnpassen">Schreibweise im Verzeichnis und Dateinamen anpassen anhand der vorhandenen Schreibweise im Dateisystem.</param>
        /// <returns>Directory Info vom gegebenen Directoryname</returns>
        public static FileInfo GetFileInfo(string fullName, bool schreibweiseImmerAnpassen = true)
        {
            // Info für den Originalnamen -> ggf. überschreiben
            FileInfo fi = new FileInfo(fullName);

            // Möglich ist es, das das File nicht richtig geschreibt ist, darum muss ermittelt werden, wie die Richtige schreibweise ist.
            if (schreibweiseImmerAnpassen || !fi.Exists)
            {
                // Trailing backslashes are removed so the last part is the file name.
                while (fullName.EndsWith(@"\", StringComparison.Ordinal))
                {
                    fullName = fullName.SafeSubstring(0, fullName.Length - 1);
                }
                
                string[] parts = fullName.Split('\\');
                // A bare file name has no folder part, so the folder of the FileInfo is used, or
                // the current directory if that is null.
                string originalPath = parts.Length == 1 ? fi.DirectoryName : string.Join("\\", parts.Take(parts.Length - 1));
                if (originalPath == null)
                {
                    originalPath = Environment.CurrentDirectory;
                }

                // The folder part is corrected first, then the file name inside it.
                string searchDirectory = GetDirectoryInfo(originalPath, schreibweiseImmerAnpassen).FullName;
                string searchFilename = parts.Last();

                bool gefunden = false;
                if (Directory.Exists(searchDirectory))
                {
                    string[] filelist = Directory.GetFiles(searchDirectory);
                    foreach (string file in filelist)
                    {
                        // The file name is compared ignoring case, so the on-disk spelling wins.
                        if (new FileInfo(file).Name.StringEquals(searchFilename, StringComparison.OrdinalIgnoreCase))
                        {
                            // JA es gibt Datei bereits, es ist aber evtl. anders geschrieben.
                            searchDirectory = WBPath.Combine(searchDirectory, file);
                            gefunden = true;
                            break;
                        }
                    }
                }
                else
                {
                    WBProtocol.Log(ProtocolLevel.Always, () => $"Verzeichnis '{searchDirectory}' nicht vorhanden!");
                }

                // A file not found keeps the given spelling, so the result may name a file that
                // does not exist.
                if (!gefunden)
                {
                    // Datei gibt es noch nicht, also dann halt mit der Schreibweise so wie sie ist.
                    searchDirectory = WBPath.Combine(searchDirectory, searchFilename);
                }

                // Neue FileInfo anlegen - diese kann dann auch mit ToString() weitergegeben werden.
                fi = new FileInfo(searchDirectory);
            }

            return fi;
        }

        /// <summary>
        /// Prüft, ob für ein Verzeichnis der gewünschte Zugriff möglich ist
        /// </summary>
        /// <param name="directory">Zu prüfendes Verzeichnis</param>
        /// <param name="right">gewünschter Zugriff (z.b. GenericWrite)</param>
        /// <returns><c>true</c> wenn Zugriff möglich</returns>
        public static bool HasAccess(DirectoryInfo directory, FileSystemRights right)
        {
            // A null directory throws; a missing one returns false.
            if (directory == null)
            {
                throw new ArgumentNullException(nameof(directory));
            }

            bool result = false;
            if (directory.Exists)
            {
                // falls Zugriffsrechte geprüft werden sollen, muss man zuerst eine Exception abfangen
                try
                {
                    // Only explicit and inherited rules with SIDs are read, which the check below
                    // casts to SecurityIdentifier.
                    AuthorizationRuleCollection acl = directory.GetAccessControl().GetAccessRules(true, true, typeof(SecurityIdentifier));
                    result = HasFileOrDirectoryAccess(right, acl);
                }
                catch (UnauthorizedAccessException)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => $"Der Aufrufer verfügt nicht über die erforderliche Berechtigung für '{directory.FullName}'.");
                }
                catch (PlatformNotSupportedException)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => $"Dieser Vorgang wird von der aktuellen Plattform nicht unterstützt für '{directory.FullName}'.");
                }
                catch (IOException)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => $"E/A-Fehler beim Öffnen des Verzeichnisses '{directory.FullName}'.");
                }
                catch (SystemException)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => $"Das Verzeichnis '{directory.FullName}' wurde nicht gefunden oder konnte nicht geändert werden.");
                }
                catch (Exception)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => $"Fehler beim Prüfen der Zugriffsrechte für Verzeichnis '{directory.FullName}'.");
                }
            }
            return result;
        }

        /// <summary>
        /// Prüft, ob für eine Datei der gewünschte Zugriff möglich ist
        /// </summary>
        /// <param name="file">Zu prüfende Datei</param>
        /// <param name="right">gewünschter Zugriff (z.b. GenericWrite)</param>
        /// <returns><c>true</c> wenn Zugriff möglich</returns>
        public static bool HasAccess(FileInfo file, FileSystemRights right)
        {
            // A null file throws; a missing one returns false.
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }

            bool result = false;
            if (file.Exists)
            {
                // falls Zugriffsrechte geprüft werden sollen, muss man zuerst eine Exception abfangen
                try
                {
                    // Reading the ACL itself can fail for lack of rights; every failure is logged
                    // and gives false.
                    AuthorizationRuleCollection acl = file.GetAccessControl().GetAccessRules(true, true, typeof(SecurityIdentifier));
                    result = HasFileOrDirectoryAccess(right, acl);
                }
                catch (PrivilegeNotHeldException privilegeNotHeldException)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => "Das aktuelle Systemkonto verfügt nicht über Administratorrechte.", privilegeNotHeldException);
                }
                catch (UnauthorizedAccessException unauthorizedAccessException)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => "Der Aufrufer verfügt nicht über die erforderliche Berechtigung.", unauthorizedAccessException);
                }
                catch (PlatformNotSupportedException platformNotSupportedException)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => "Dieser Vorgang wird von der aktuellen Plattform nicht unterstützt.", platformNotSupportedException);
                }
                catch (IOException ioException)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => $"E/A-Fehler beim Öffnen der Datei '{file.FullName}'.", ioException);
                }
                catch (SystemException systemException)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => $"Die Datei '{file.FullName}' wurde nicht gefunden.", systemException);
                }
                catch (Exception exception)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => $"Fehler beim Prüfen der Zugriffsrechte für Verzeichnis '{file.FullName}'.", exception);
                }
            }
            return result;
        }

        /// <summary>
        /// Prüfung, ob eine Datei bzw. ein Verzeichnis den gewünschten Rechten unterliegt
        /// </summary>
        /// <param name="right">gewünschter Zugriff (z.b. GenericWrite)</param>
        /// <param name="acl">Zugriffskontrolliste</param>
        /// <returns><c>true</c> wenn Zugriff möglich ist</returns>
        private static bool HasFileOrDirectoryAccess(FileSystemRights right, AuthorizationRuleCollection acl)
        {
            // Rights count as granted only if one rule holds all requested bits; partial rules are
            // ignored.
            bool allow = false;
            bool inheritedAllow = false;
            bool inheritedDeny = false;

            // Get the current principal
            WindowsIdentity currentUser = WindowsIdentity.GetCurrent();
            WindowsPrincipal currentPrincipal = new WindowsPrincipal(currentUser);

            // Verify that the User is not a null reference
            if (currentUser.User != null)
            {
                for (int index = 0; index < acl.Count; index++)
                {
                    FileSystemAccessRule rule = acl[index] as FileSystemAccessRule;
                    if (rule != null)
                    {
                        // A rule applies when it names the current user or a group the user is a
                        // member of.
                        if (currentUser.User.Equals(rule.IdentityReference) || currentPrincipal.IsInRole(
                                (SecurityIdentifier)rule.IdentityReference))
                        {
                            AccessControlType controlType = rule.AccessControlType;
                            switch (controlType)
                            {
                                case AccessControlType.Allow:
                                    if ((rule.FileSystemRights & right) != right)
                                    {
                                        continue;
                                    }

                                    if (rule.IsInherited)
                                    {
                                        inheritedAllow = true;
                                        continue;
                                    }

                                    allow = true;
                                    continue;
                                case AccessControlType.Deny:
                                    if ((rule.FileSystemRights & right) != right)
                                    {
                                        continue;
                                    }

                                    if (rule.IsInherited)
                                    {
                                        inheritedDeny = true;
                                        continue;
                                    }

                                    // An explicit deny on this object wins at once, whatever other
                                    // rules say.
                                    return false;
                            }

                            throw new ArgumentOutOfRangeException();
                        }
                    }
                }
            }

            // An explicit allow beats inherited denies.
            if (allow)
            {
                return true;
            }

            // Without an explicit allow, an inherited allow counts only when no inherited deny
            // matched.
            return inheritedAllow && !inheritedDeny;
        }

        /// <summary>
        /// Ermittelt die Zugriffsrechte auf ein Verzeichnis
        /// </summary>
        /// <param name="di">zu prüfendes Verzeichnis</param>
        /// <returns>Zugriffsrechte, die für das Verzeichnis existieren</returns>
        public static WbFileSystemRightsEnum GetAccessRights(DirectoryInfo di)
        {
            // A null directory gives None.
            WbFileSystemRightsEnum result = WbFileSystemRightsEnum.None;

            if (di != null)
            {
                if (HasAccess(di, FileSystemRights.Read))
                {
                    result |= WbFileSystemRightsEnum.ReadDirectory;
                }

                if (HasAccess(di, FileSystemRights.Write))
                {
                    result |= WbFileSystemRightsEnum.WriteDirectory;
                }
            }

            return result;
        }

        /// <summary>
        /// Ermittelt die Zugriffsrechte auf eine Datei  
        /// </summary>
        /// <param name="fi">zu prüfende Datei</param>
        /// <returns>Zugriffsrechte, die für die Datei existieren</returns>
        public static WbFileSystemRightsEnum GetAccessRights(FileInfo fi)
        {
            WbFileSystemRightsEnum result = WbFileSystemRightsEnum.None;

            if (fi != null)
            {
                // zuerst Zugriffsrechte ermitteln, die für das Containerverzeichnis gelten!
                result = GetAccessRights(fi.Directory);

                if (HasAccess(fi, FileSystemRights.Read))
                {
                    result |= WbFileSystemRightsEnum.ReadFile;
                }

                if (HasAccess(fi, FileSystemRights.Write))
                {
                    result |= WbFileSystemRightsEnum.WriteFile;
                }
            }

            return result;
        }

        /// <summary>
        /// Findet den freien Festplattespeicher
        /// </summary>
        /// <param name="folderName">Verzeichnis (mit Drive Letter)</param>
        /// <returns>Anzahl freier Bytes</returns>
        public static long FreeSpace(string folderName)
        {
            if (string.IsNullOrEmpty(folderName))
            {
                throw new ArgumentNullException(nameof(folderName));
            }

            // GetDiskFreeSpaceEx expects a folder ending in a backslash, so one is added.
            if (!folderName.EndsWith(@"\", StringComparison.Ordinal))
            {
                folderName += @"\";
            }

            long freeBytesAvailable = 0;
            long totalNumberOfBytes = 0;
            long totalNumberOfFreeBytes = 0;

            if (NativeMethods.GetDiskFreeSpaceEx(folderName, ref freeBytesAvailable, ref totalNumberOfBytes, ref totalNumberOfFreeBytes))
            {
                // Returns the bytes free for the calling user, which can be less than the total
                // free bytes when quotas apply.
                return freeBytesAvailable;
            }

            // -1 signals that the call failed, for example on a missing drive.
            return -1;
        }

        /// <summary>
        /// Linke den mitgelieferten Pfad auf den UNC-Pfad.
        /// Anschließend ggf. den DNS-Namen durch die IP-Adresse ersetzen.
        /// </summary>
        /// <param name="path">Pfad</param>
        /// <param name="useIpAdress">Bei <c>true</c> wird der Host durch die IP-Adresse ersetzt (ohne Teilnetzmaske), ansonsten soll der DNS-Name enthalten bleiben.</param>
        /// <returns>UNC- oder IP-Pfad (mit ggf. vorhandenem Dateinamen)</returns>
        public static string GetUncPath(string path, bool useIpAdress = false)
        {
            string result = string.Empty;

            // UNC-Anteil holen
            StringBuilder unc = new StringBuilder(255);     // MAX_PATH
            // The size is passed by reference and tells the call how long the buffer is.
            int size = unc.Capacity;

            // gemäppten Laufwerksbuchstaben extrahieren
            StringBuilder sb = new StringBuilder();
            if (path.Length > 0)
            {
                // Only the first two characters are used, e.g. "J:" from "J:\data"; the rest of
                // the path is not part of the result.
                sb.Append(path.Substring(0, 1));
                // A single letter gets a colon appended, so "J" becomes "J:".
                sb.Append(path.Length > 1 ? path.Substring(1, 1) : ":");

                // UNC-Pfad vom gemäppten Laufwerk holen
                if (NativeMethods.WNetGetConnection(sb.ToString(), unc, ref size) == NativeMethods.NoError)
                {
                    if (useIpAdress)
                    {
                        Uri uri = new Uri(unc.ToString());
                        IPAddress ip;
                        // For the own machine the loopback address is used instead of a name
                        // lookup.
                        if (Environment.MachineName.StringEquals(uri.Host, StringComparison.CurrentCultureIgnoreCase))
                        {
                            ip = new IPAddress(new byte[] { 127, 0, 0, 1 });
                        }
                        else
                        {
                            // Only IPv4 addresses are taken; with none, the host name is kept.
                            ip = Dns.GetHostAddresses(uri.Host).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                        }

                        if (ip != null)
                        {
                            StringBuilder sb2 = new StringBuilder();
                            sb2.Append(@"\\");
                            sb2.Append(ip);

                            // URI segments use slashes, so a lone "/" is turned into a backslash;
                            // other segments are appended as they stand.
                            foreach (string segment in uri.Segments)
                            {
                                if (segment.StringEquals("/", StringComparison.InvariantCulture))
                                {
                                    sb2.Append(@"\");
                                }
                                else
                                {
                                    sb2.Append(segment);
                                }
                            }

                            result = sb2.ToString();
                        }
                        else
                        {
                            // die Host-Namen-Auflösung hat keinen Erfolg gehabt --> Host bestmöglich beibehalten
                            result = unc.ToString();
                        }
                    }
                    else
                    {
                        result = unc.ToString();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// unc leitet einen gemappten Laufwerksbuchstaben in den UNC-Pfad um.
        /// Anschließend ggf. den DNS-Namen durch die IP-Adresse ersetzen.
        /// </summary>
        /// <param name="drive">Laufwerksbuchstabe</param>
        /// <param name="useIpAdress">Bei <c>true</c> wird der Host durch die IP-Adresse ersetzt (ohne Teilnetzmaske), ansonsten soll der DNS-Name enthalten bleiben.</param>
        /// <returns>UNC- oder IP-Pfad (ohne Dateinamen)</returns>
        public static string GetUncFromMappedDrive(char drive, bool useIpAdress = false)
        {
            // Example: 'J' becomes "J:" and then the UNC path of that mapping, or an empty string
            // when J is not a network drive.
            return GetUncPath(drive + @":", useIpAdress);
        }

        /// <summary>
        /// Löschen einer/mehrerer Dateien innerhalb eines Verzeichnises
        /// </summary>
        /// <param name="directory">Verzeichnis, in dem die Datei(en) gelöscht werden soll(en)</param>
        /// <param name="fileWithWildcards">Dateiname, ggf. mit Wildcards</param>
        public static void FileDeleteWithWildcards(string directory, string fileWithWildcards)
        {
            // Delete errors are ignored so one locked file does not stop the others from being
            // deleted.
            foreach (string file in Directory.EnumerateFiles(directory, fileWithWildcards))
            {
                try
                {
                    WBFile.Delete(file);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Löscht "alte" Dateien innerhalb eines gewünschten Verzeichnisses.
        /// </summary>
        /// <param name="path">Directory des zu suchenden Verzeichnisses</param>
        /// <param name="searchPattern">Suchmuster (default "*.*")</param>
        /// <param name="searchOption">Suchtiefe (default: TopDirectoryOnly)</param>
        /// <param name="fileTimestamp">Dateisystemzeitstempel, der verglichen werden soll, ob die Datei alt ist (default: heute)</param>
        /// <param name="fileTimestampType">Dateisystemzeitstempeltyp (default: LastWriteTime)</param>
        public static void DeleteOldFiles(
            string path,
            string searchPattern = null,
            SearchOption searchOption = SearchOption.TopDirectoryOnly,
            DateTime? fileTimestamp = null,
            FileInfoTimestampEnum fileTimestampType = FileInfoTimestampEnum.LastWriteTime)
        {
            // An empty path throws at once instead of searching the current directory.
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentException($"Das Verzeichnis darf nicht leer oder NULL sein.", nameof(path));
            }

            if (string.IsNullOrEmpty(searchPattern))
            {
                searchPattern = "*.*";
            }

            // Wenn Timestamp < Vergleichsdatum, dann wird die Datei gelöscht.
            DateTime compareToDate = fileTimestamp != null && fileTimestamp.HasValue ? fileTimestamp.GetValueOrDefault().Date : DateTimeProvider.Today();

            int deletedFiles = 0;
            foreach (var dateiInfo in Directory.EnumerateFiles(path, searchPattern, searchOption).Select(WBFileInfo.Erzeuge))
            {
                // Files that vanished between the search and this point are skipped.
                if (dateiInfo == null || !dateiInfo.Exists)
                {
                    // Datei gibts nicht mehr?
                    continue;
                }

                // Länger vorhandene Dateien müssen zur Löschung vorgemerkt werden. Alle anderen können in Ruhe gelassen werden.
                if (fileTimestampType.HasFlag(FileInfoTimestampEnum.CreationTime) && dateiInfo.CreationTime.Date < compareToDate)
                {
                    // ist Betriebssystem abhängig
                }
                else if (fileTimestampType.HasFlag(FileInfoTimestampEnum.LastAccessTime) && dateiInfo.LastAccessTime.Date < compareToDate)
                {
                    // Datei ist länger NICHT aufgerufen worden und soll jetzt gelöscht werden
                }
                else if (fileTimestampType.HasFlag(FileInfoTimestampEnum.LastWriteTime) && dateiInfo.LastWriteTime.Date < compareToDate)
                {
                    // Datei ist länger NICHT verändert worden und soll jetzt gelöscht werden
                }
                else
                {
                    // Datei ist noch nicht alt genug -> überspringen!
                    continue;
                }

                // Datei soll gelöscht werden
                try
                {
                    // Datei löschen
                    dateiInfo.Delete();
                    ++deletedFiles;
                }
                catch
                {
                    // Fehler werden hier einfach geschluckt  
                }
            }

            // The count is logged once at the end, also when nothing was deleted.
            if (deletedFiles > 0)
            {
                WBProtocol.Log(ProtocolLevel.Info, () => $"{deletedFiles} veraltete Dateien aus Verzeichnis '{path}' gelöscht.");
            }
            else
            {
                WBProtocol.Log(ProtocolLevel.Info, () => $"Keine veralteten Dateien aus Verzeichnis '{path}' gelöscht.");
            }
        }
    }
}
