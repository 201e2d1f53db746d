/*
 * Tests the file jobs of WBFileSystemHelper, the file extension methods and FileCacheController on
 * real files. Each test builds its files with Datei, which writes a file under the test's own
 * folder and moves its last write time back by the given number of days. The age-based cleanups
 * are checked against these dates. Expected results are read back from disk after each call.
 */
using System;
using System.IO;
using System.Linq;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using Xunit;

namespace Tests.Core
{
    /// <summary>The file jobs of WBFileSystemHelper and FileCacheController on folders in /tmp.</summary>
    public class FileJobTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder from this
        /// initializer. The folders are never removed.
        /// </summary>
        private readonly string m_Ordner = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "core-files-" + Guid.NewGuid().ToString("N"))).FullName;

        private string Datei(string name, string inhalt = "x", int alterInTagen = 0)
        {
            var pfad = Path.Combine(m_Ordner, name);
            // Names such as "quelle/unter/b.txt" need their subfolders created first.
            Directory.CreateDirectory(Path.GetDirectoryName(pfad));
            File.WriteAllText(pfad, inhalt);
            // Setting the last write time back by whole days is what the age-based deletes and
            // cleanups are judged by.
            File.SetLastWriteTime(pfad, DateTime.Now.AddDays(-alterInTagen));
            return pfad;
        }

        [Fact]
        public void DirectoryCopy_KopiertDenBaumUndErsetztDasZiel()
        {
            Datei("quelle/a.txt", "A");
            Datei("quelle/unter/b.txt", "B");
            Datei("ziel/alt.txt");

            // The target already holds alt.txt. Afterwards only a.txt is left at its top level and
            // the subfolder has been copied, so the old target contents are replaced, not merged.
            WBFileSystemHelper.DirectoryCopy(Path.Combine(m_Ordner, "quelle"), Path.Combine(m_Ordner, "ziel"));

            Assert.Equal("B", File.ReadAllText(Path.Combine(m_Ordner, "ziel", "unter", "b.txt")));
            Assert.Equal(new[] { "a.txt" }, Directory.GetFiles(Path.Combine(m_Ordner, "ziel")).Select(Path.GetFileName));
        }

        [Fact]
        public void DeleteOldFiles_LoeschtNachAlter()
        {
            var alt = Datei("alt.txt", alterInTagen: 10);
            var neu = Datei("neu.txt");
            var anders = Datei("alt.log", alterInTagen: 10);

            // Without a day count the ten-day-old .txt file is deleted, while today's file and the
            // .log file of the same age stay.
            WBFileSystemHelper.DeleteOldFiles(m_Ordner, "*.txt");

            Assert.False(File.Exists(alt));
            Assert.True(File.Exists(neu) && File.Exists(anders));
            // An empty folder path throws ArgumentException.
            Assert.Throws<ArgumentException>(() => WBFileSystemHelper.DeleteOldFiles(""));
        }

        [Fact]
        public void CleanupDirectory_LoeschtAlteDateienAusserBeiFremderSperre()
        {
            Datei("alt.log", alterInTagen: 5);
            Datei("neu.log");

            // With 3 days the five-day-old log is deleted and counted. Today's log stays.
            Assert.Equal(1, WBFileSystemHelper.CleanupDirectory(m_Ordner, 3, "*.log"));
            Assert.Equal(new[] { "neu.log" }, Directory.GetFiles(m_Ordner).Select(Path.GetFileName));
            // With all files and no days the own lock file is neither deleted nor counted.
            Datei("a.txt");
            Assert.Equal(2, WBFileSystemHelper.CleanupDirectory(m_Ordner, 0));
            Assert.Empty(Directory.GetFiles(m_Ordner));

            Datei("alt2.log", alterInTagen: 5);
            Datei("_FremdCleanupRunning.lock");
            // When a lock file of another cleanup is present, nothing is deleted and 0 is
            // returned, even for a log older than the limit.
            Assert.Equal(0, WBFileSystemHelper.CleanupDirectory(m_Ordner, 3, "*.log"));
        }

        [Fact]
        public void FileDeleteWithWildcards_LoeschtNurPassendeDateien()
        {
            Datei("a.tmp");
            Datei("b.tmp");
            Datei("c.txt");

            WBFileSystemHelper.FileDeleteWithWildcards(m_Ordner, "*.tmp");

            Assert.Equal(new[] { "c.txt" }, Directory.GetFiles(m_Ordner).Select(Path.GetFileName));
        }

        [Fact]
        public void DateidatumUndVersion()
        {
            var datei = Datei("d.txt", alterInTagen: 2);

            // GetFileDate on a FileInfo gives the file's last write time.
            Assert.Equal(File.GetLastWriteTime(datei), new FileInfo(datei).GetFileDate());
            // The date is fetched from the file again, also by a FileInfo made before the file.
            var info = new FileInfo(datei);
            var vorher = new FileInfo(Path.Combine(m_Ordner, "spaeter.txt"));
            // Before the file exists the date is DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, vorher.GetFileDate());
            Assert.Equal(File.GetLastWriteTime(Datei("spaeter.txt")), vorher.GetFileDate());
            File.SetLastWriteTime(datei, new DateTime(2020, 1, 2, 3, 4, 5));
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), info.GetFileDate());
            File.SetLastWriteTime(datei, new DateTime(2024, 5, 6, 7, 8, 9));
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), info.GetFileDate());
            // On a path string, a missing file also gives DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, (datei + ".fehlt").GetFileDate());
            // The version is read from the file of the assembly that holds WBFile. For a missing
            // file GetFileVersion returns null.
            Assert.Equal("1.0.0.0", typeof(WBFile).Assembly.Location.GetFileVersion().FileVersion);
            Assert.Null((datei + ".fehlt").GetFileVersion());
        }

        [Fact]
        public void WriteToFile_LegtOrdnerAnUndSchreibtAnsi()
        {
            // The path uses a backslash, and the test expects the folder "neu" and the file
            // "datei.txt" to be made from it.
            WBFileSystemHelper.WriteToFile(m_Ordner + @"\neu\datei.txt", "Ärger");

            // "Ä" is stored as the single byte 0xC4, not the two bytes UTF-8 would use, so the
            // text is written in a one-byte ANSI encoding.
            Assert.Equal(new byte[] { 0xC4, (byte)'r', (byte)'g', (byte)'e', (byte)'r' }, File.ReadAllBytes(Path.Combine(m_Ordner, "neu", "datei.txt")));
        }

        [Fact]
        public void Base64_DateiErzeugenUndZurueck()
        {
            var datei = Path.Combine(m_Ordner, "b.bin");

            Assert.True(WBFileSystemHelper.TryCreateFileFromBase64(datei, Convert.ToBase64String(new byte[] { 0, 1, 255 })));
            Assert.True(new FileInfo(datei).TryToBase64(out var base64));
            // The bytes 0, 1 and 255 give "AAH/" in Base64 and come back unchanged.
            Assert.Equal("AAH/", base64);
            // Invalid Base64 returns false and leaves no file behind, so reading that file back
            // fails too.
            Assert.False(WBFileSystemHelper.TryCreateFileFromBase64(datei + "2", "%%%"));
            Assert.False(new FileInfo(datei + "2").TryToBase64(out _));
        }

        [Fact]
        public void Arbeitsverzeichnisse_UndTempOrdner()
        {
            var ergebnis = WBFileSystemHelper.ErzeugeArbeitsverzeichnisse(m_Ordner);

            // Creating the working folders reports no errors and writes only folders, no files.
            Assert.Equal(0, ergebnis.AnzahlFehler);
            Assert.True(Directory.Exists(Path.Combine(m_Ordner, "Ablage", "Dokumente")));
            Assert.True(Directory.Exists(Path.Combine(m_Ordner, "Schnittstellen", "OBDATEC")));
            Assert.Empty(Directory.GetFiles(m_Ordner, "*", SearchOption.AllDirectories));
            // The temp folder is a fixed folder directly under the system temp path.
            Assert.Equal(Path.Combine(Path.GetTempPath(), "OBDATEC"), WBFileSystemHelper.GetWBTempVerzeichnis());
            // Only a name is returned, and no file of that name exists in the temp path.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), WBFileSystemHelper.GetTempFileNameWithoutPath())));
        }

        [Fact]
        public void FreierPlatzUncPfadUndFreigaben()
        {
            Assert.InRange(WBFileSystemHelper.FreeSpace(m_Ordner), 1, new DriveInfo(m_Ordner).TotalSize);
            // A missing folder gives -1 instead of throwing.
            Assert.Equal(-1, WBFileSystemHelper.FreeSpace(Path.Combine(m_Ordner, "fehlt")));
            // An unmapped drive letter gives an empty UNC path.
            Assert.Equal("", WBFileSystemHelper.GetUncPath(@"J:\daten"));
            Assert.Equal("", WBFileSystemHelper.GetUncFromMappedDrive('C', true));
            // The machine is expected to have no disk or IPC shares.
            Assert.Empty(new ShareCollection(Environment.MachineName).Cast<Share>().Where(s => s.ShareType == ShareType.Disk || s.ShareType == ShareType.Ipc));
        }

        /// <summary>Mono has no ACLs: the check ends in its PlatformNotSupportedException branch and reports no rights.</summary>
        [Fact]
        public void Zugriffsrechte_OhneAclsUnterMonoKeine()
        {
            Assert.Equal(WbFileSystemRightsEnum.None, WBFileSystemHelper.GetAccessRights(new FileInfo(Datei("r.txt"))));
        }

        [Fact]
        public void FileCacheController_DirtyUndReset()
        {
            var datei = Datei("cache.txt");
            var cache = new FileCacheController(new FileInfo(datei));

            // The first check has no date stored yet, so it reports dirty. The second check sees
            // the same date and reports clean.
            Assert.True(cache.IsDirty());
            Assert.False(cache.IsDirty());
            File.SetLastWriteTime(datei, DateTime.Now.AddMinutes(-1));
            Assert.True(cache.IsDirty());
            cache.Reset();
            // After Reset, IsDirty(false) reports dirty without storing the date, so the following
            // IsDirty() still reports the change.
            Assert.True(cache.IsDirty(false));
            Assert.True(cache.IsDirty());
        }
    }
}
