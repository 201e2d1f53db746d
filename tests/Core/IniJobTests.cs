/*
 * Tests CalsalorIniProvider and the ini-based jobs on real files. Anlegen writes the chain in the
 * summary below into a fresh folder, and company 3 is listed in pfad.ini without its folder being
 * created. SetProvider then replaces the shared static Instanz, so every test calls SetProvider
 * after writing its files and the collection runs these tests one at a time. Tests that check log
 * messages swap the static CoreProtocolProvider.Provider for a DefaultProtocolProvider, whose
 * LogQueue they read afterwards, and restore it in finally. Reads and writes are then checked both
 * through the provider and in the files on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;
using Xunit;

namespace Tests.Core
{
    /// <summary>
    /// The configuration jobs through CalsalorIniProvider on files in /tmp: Calsalor.INI names the
    /// server folder with pfad.ini, which names company 1's folder with sservice.ini.
    /// </summary>
    [CollectionDefinition("CalsalorIniProvider", DisableParallelization = true)]
    public class CalsalorIniProviderCollection
    {
    }

    /// <summary>
    /// Every test here replaces the shared Instanz through SetProvider, so tests running in
    /// parallel would read each other's folders.
    /// </summary>
    [Collection("CalsalorIniProvider")]
    public class IniJobTests
    {
        /// <summary>
        /// The default sservice.ini. The backup test compares sservice.bak with this exact text,
        /// and historyserver01 and historyserver03 are what GetHistoryServer must return.
        /// </summary>
        private const string SService = "[STANDARD]\nipintern=10.0.0.5\nhistoryserver01=alt1\nhistoryserver03=alt3\n";

        private static string NeuerOrdner()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "core-files-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        private static string Anlegen(string sservice = SService)
        {
            var root = NeuerOrdner();
            var server = Directory.CreateDirectory(Path.Combine(root, "server")).FullName;
            var firma1 = Directory.CreateDirectory(Path.Combine(root, "firma1")).FullName;
            // The PROTOKOLL section makes ProtokollAusgeben true and gives the filter read as
            // number 1.
            File.WriteAllText(Path.Combine(root, "Calsalor.INI"), $"[PFADSERVER]\nSERVERPFAD={server}\n[PROTOKOLL]\nAUSGEBEN=JA\nFILTER01=Kunde\n");
            // Company 1 points to firma1, and company 3 points to root/firma3, which is never
            // created. DWBDATEN gives company 1's data folder. The paths are joined with "/", so
            // the tests build their expected values the same way.
            File.WriteAllText(Path.Combine(server, "pfad.ini"),
                              $"[ROOTSERVER]\n01-SERVERPFAD={firma1}\n03-SERVERPFAD={root}/firma3\n[DWBDATEN]\n01-VERZEICHNIS={root}/daten\n");
            File.WriteAllText(Path.Combine(firma1, "sservice.ini"), sservice);
            // SetProvider comes after the files are written because it works on them; for example
            // it writes sservice.bak from sservice.ini.
            CalsalorIniProvider.SetProvider(root);
            return root;
        }

        [Fact]
        public void PfadIni_ServerpfadeVerzeichnisseUmsteuerungZeitstempel()
        {
            var root = Anlegen();
            var provider = CalsalorIniProvider.Instanz;

            Assert.Equal(Path.Combine(root, "Calsalor.INI"), provider.CalsalorIniDateiName);
            // The companies are the numbers in front of the SERVERPFAD keys of ROOTSERVER, 01 and
            // 03 here.
            Assert.Equal(new List<int> { 1, 3 }, provider.Firmen);
            Assert.Equal(root + "/daten", provider.GetVerzeichnis(PfadIniSectionEnum.Dwbdaten));
            Assert.True(provider.SetServerpfad(PfadIniSectionEnum.Archiv, "/srv/archiv", 3));
            // A make-specific directory is written under a section named with that make's short
            // code; the file check below looks for "[RE-ET]".
            Assert.True(provider.SetVerzeichnis(PfadIniSectionEnum.FabrikatEt, "/daten/et", 1, FabrikatEnum.Jalberex));
            Assert.True(provider.SetUmsteuerung(3, 1));
            provider.Aktualisierung = new DateTime(2024, 5, 6, 7, 8, 9);

            Assert.Equal("/srv/archiv", provider.GetServerpfad(PfadIniSectionEnum.Archiv, 3));
            Assert.Equal("/daten/et", provider.GetVerzeichnis(PfadIniSectionEnum.FabrikatEt, 1, FabrikatEnum.Jalberex));
            // Another make without an entry gives an empty string.
            Assert.Equal("", provider.GetVerzeichnis(PfadIniSectionEnum.FabrikatEt, 1, FabrikatEnum.Ford));
            Assert.Equal("1", provider.GetUmsteuerung(3));
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), provider.Aktualisierung);
            // The changes must already be in pfad.ini on disk, not only in memory.
            var zeilen = File.ReadAllLines(Path.Combine(root, "server", "pfad.ini"));
            Assert.Contains("[RE-ET]", zeilen);
            Assert.Contains("03-UMSTEUERUNG=1", zeilen);
        }

        [Fact]
        public void CalsalorIni_Filter()
        {
            var root = Anlegen();
            var provider = CalsalorIniProvider.Instanz;

            Assert.True(provider.ProtokollAusgeben);
            Assert.Equal("Kunde", provider.GetFilter(1));
            // Filter 7 is written as the key FILTER07.
            Assert.True(provider.SetFilter(7, "Auftrag"));
            Assert.Equal("Auftrag", provider.GetFilter(7));
            Assert.Contains("FILTER07=Auftrag", File.ReadAllLines(Path.Combine(root, "Calsalor.INI")));
            // Filter number 100 is refused.
            Assert.False(provider.SetFilter(100, "x"));

            // GetCalsalorProtokollAktiv reads the calsalor.ini of the server folder with the same JA/NEIN.
            var serverIni = Path.Combine(root, "server", "calsalor.ini");
            File.WriteAllText(serverIni, "[PROTOKOLL]\nAUSGEBEN=JA\nFILTER01=Kunde\n");
            // The out list holds the values of the FILTER keys, here only "Kunde".
            Assert.True(WBFileSystemHelper.GetCalsalorProtokollAktiv(out var filter));
            Assert.Equal(new List<string> { "Kunde" }, filter);
            File.WriteAllText(serverIni, "[PROTOKOLL]\nAUSGEBEN=NEIN\n");
            Assert.False(WBFileSystemHelper.GetCalsalorProtokollAktiv(out _));
        }

        [Fact]
        public void SServiceIni_EinstellungenLogUndHistoryServer()
        {
            var root = Anlegen();
            var provider = CalsalorIniProvider.Instanz;

            // sservice.ini lies in company 1's folder taken from pfad.ini.
            Assert.Equal(Path.Combine(root, "firma1", "sservice.ini"), provider.GetSServiceIniFilename());
            Assert.Equal("10.0.0.5", provider.GetSServiceSetting(SServiceIniSectionEnum.Standard, SServiceIniSettingEnum.IpIntern));
            // Saving into a section the file lacks creates that section.
            Assert.True(provider.SaveSServiceSetting(SServiceIniSectionEnum.Dispatcher, SServiceIniSettingEnum.PortIntern, "4711"));
            Assert.Equal("4711", provider.GetSServiceSetting(SServiceIniSectionEnum.Dispatcher, SServiceIniSettingEnum.PortIntern));
            Assert.True(provider.DeleteSServiceSetting(SServiceIniSectionEnum.Standard, SServiceIniSettingEnum.IpIntern));
            Assert.Equal("", provider.GetSServiceSetting(SServiceIniSectionEnum.Standard, SServiceIniSettingEnum.IpIntern));
            // Log settings go to a separate sservice.log next to sservice.ini, and the file check
            // below expects only the section and this one key in it.
            Assert.True(provider.SaveSServiceLogSetting(SServiceIniSectionEnum.Dispatcher, SServiceIniSettingEnum.Timestamp, "2024-01-02 03:04:05"));
            Assert.Equal("2024-01-02 03:04:05", provider.GetSServiceLogSetting(SServiceIniSectionEnum.Dispatcher, SServiceIniSettingEnum.Timestamp));
            Assert.Equal(new[] { "[DSP]", "timestamp=2024-01-02 03:04:05" }, File.ReadAllLines(provider.GetSServiceLogFilename()));
            // The history servers come back in key order, and the missing number 02 is skipped.
            Assert.Equal(new List<string> { "alt1", "alt3" }, provider.GetHistoryServer());

            // Company 2 has no root server, company 3's folder has no sservice.ini.
            Assert.False(provider.SaveSServiceSetting(SServiceIniSectionEnum.Standard, SServiceIniSettingEnum.IpIntern, "x", 2));
            Assert.True(provider.SServiceIniValid());
            // Company 3's folder does not exist, so its sservice.ini is not valid.
            Assert.False(provider.SServiceIniValid(3));

            // Company 3's folder is missing, so its saves fail; the warnings name company 3's files.
            var protokoll = new DefaultProtocolProvider();
            // The provider is static and shared, so the old one is put back in finally even when
            // an assertion fails.
            var vorher = CoreProtocolProvider.Provider;
            CoreProtocolProvider.Provider = protokoll;
            try
            {
                Assert.False(provider.SaveSServiceSetting(SServiceIniSectionEnum.Dispatcher, SServiceIniSettingEnum.PortIntern, "4711", 3));
                Assert.False(provider.SaveSServiceLogSetting(SServiceIniSectionEnum.Dispatcher, SServiceIniSettingEnum.Timestamp, "x", 3));
            }
            finally
            {
                CoreProtocolProvider.Provider = vorher;
            }

            // The warnings come in the order of the two failed saves, and each one holds the file
            // path followed by a comma.
            var warnungen = protokoll.LogQueue.Where(e => e.Level == ProtocolLevel.Warning).Select(e => e.GetMessage()).ToList();
            Assert.Contains(root + "/firma3/sservice.ini,", warnungen[0]);
            Assert.Contains(root + "/firma3/sservice.log,", warnungen[1]);

            // The folder and file are found in any casing, as pfad.ini is.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(root, "FIRMA3")).FullName, "SSERVICE.INI"), "[STANDARD]\nipintern=3.3.3.3\n");
            // The folder and file are created in upper case while pfad.ini names "firma3", and on
            // a case-sensitive file system they are still found.
            Assert.True(provider.SServiceIniValid(3));
            Assert.Equal("3.3.3.3", provider.GetSServiceSetting(SServiceIniSectionEnum.Standard, SServiceIniSettingEnum.IpIntern, 3));
        }

        [Fact]
        public void CleanupAllInis_RaeumtDieDreiDateienAuf()
        {
            // The input has a comment, key spacing around "=", a duplicate key, an empty value, a
            // repeated section and an empty section. The expected output trims the spacing, keeps
            // the first ipintern, drops the empty value, merges the repeated STANDARD into the
            // first, drops the empty CLS and puts a blank line before STANDARD.
            var root = Anlegen("[A]\n;x\n[STANDARD]\nipintern = 1.2.3.4\nipintern=9.9.9.9\n\nfragen=\n[STANDARD]\nportintern=80\n[CLS]\n");

            Assert.True(CalsalorIniProvider.Instanz.CleanupAllInis());
            Assert.Equal(new[] { "[A]", ";x", "", "[STANDARD]", "ipintern=1.2.3.4", "portintern=80" },
                         File.ReadAllLines(Path.Combine(root, "firma1", "sservice.ini")));
            // Company 3 has no files, so the cleanup returns false.
            Assert.False(CalsalorIniProvider.Instanz.CleanupAllInis(3));
        }

        [Fact]
        public void BackupSservice_SichertNachMd5UndStelltDefekteDateiWiederHer()
        {
            var root = Anlegen();
            var ini = Path.Combine(root, "firma1", "sservice.ini");
            var sicherung = Path.Combine(root, "firma1", "sservice.bak");
            // The first SetProvider in Anlegen has already copied sservice.ini to sservice.bak.
            Assert.Equal(SService, File.ReadAllText(sicherung));

            File.AppendAllText(ini, "# Kommentar\n[CLS]\nipintern=10.0.0.6\n");
            CalsalorIniProvider.SetProvider(root);
            var gut = File.ReadAllText(ini);
            Assert.Equal(SService + "# Kommentar\n[CLS]\nipintern=10.0.0.6\n", gut);
            // After the file changes, a new SetProvider replaces the backup with the new content.
            Assert.Equal(gut, File.ReadAllText(sicherung));

            // A file with NUL characters is treated as broken: it is moved to sservice.ini.defekt
            // and sservice.ini is restored from the backup.
            File.WriteAllText(ini, "\0\0kaputt");
            CalsalorIniProvider.SetProvider(root);
            Assert.Equal("\0\0kaputt", File.ReadAllText(ini + ".defekt"));
            Assert.Equal(gut, File.ReadAllText(ini));
        }

        [Fact]
        public void FehlendeCalsalorIni_WirdGemeldetUndLiefertLeereWerte()
        {
            var leer = NeuerOrdner();
            var protokoll = new DefaultProtocolProvider();
            var vorher = CoreProtocolProvider.Provider;
            CoreProtocolProvider.Provider = protokoll;
            try
            {
                CalsalorIniProvider.SetProvider(leer);
                // The empty folder has no Calsalor.INI, so the provider is not valid and answers
                // with empty strings.
                Assert.False(CalsalorIniProvider.Instanz.CalsalorIniValid);
                Assert.Equal("", CalsalorIniProvider.Instanz.GetServerpfad(PfadIniSectionEnum.Dwbdaten));
                CalsalorIniProvider.SetProvider(false);
                // Clearing the private static field forces the next Instanz access to build a new
                // provider, which finds no Calsalor.INI again.
                typeof(CalsalorIniProvider).GetField("m_Instanz", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                Assert.False(CalsalorIniProvider.Instanz.CalsalorIniValid);
            }
            finally
            {
                CoreProtocolProvider.Provider = vorher;
            }

            var meldungen = protokoll.LogQueue.Where(e => e.GetMessage().Contains("'CALSALOR.INI' ist nicht")).ToList();
            // Three messages about the missing file are expected, in this level order, and the
            // first names the empty folder.
            Assert.Equal(new[] { ProtocolLevel.Error, ProtocolLevel.Warning, ProtocolLevel.Error }, meldungen.Select(e => e.Level).ToArray());
            Assert.Contains(leer, meldungen[0].GetMessage());
        }

        [Fact]
        public void Arbeitsordner_LogSetupLogUndDokumentationUnterDwbdaten()
        {
            // The data folder is the DWBDATEN folder of company 1 written by Anlegen.
            var daten = Path.Combine(Anlegen(), "daten");

            Assert.Equal(Path.Combine(daten, "wbprotokoll"), WBFileSystemHelper.GetLogverzeichnis());
            Assert.Equal(Path.Combine(daten, "wbprotokoll", "SetupLog"), WBFileSystemHelper.GetSetupLogVerzeichnis());
            Assert.Equal(Path.Combine(daten, "dokumentation"), WBFileSystemHelper.GetPsrDokumentationVerzeichnis());
            // Getting these folders also creates them.
            Assert.True(Directory.Exists(Path.Combine(daten, "wbprotokoll", "SetupLog")) && Directory.Exists(Path.Combine(daten, "dokumentation")));
        }

        /// <summary>Rules the ini jobs rest on: names ignore case, the first section and key win,
        /// null deletes, a missing file or pfad.ini gives empty answers.</summary>
        [Fact]
        public void IniRegeln()
        {
            var datei = Path.Combine(NeuerOrdner(), "test.ini");
            File.WriteAllText(datei, "; Kommentar\n[Abc]\nKey = wert \nkey=zweiter\n[abc]\nx=1\n");
            var ini = new IniFile(new FileInfo(datei));

            // Section and key names ignore case, and with true the value is trimmed; with false
            // its spaces stay.
            Assert.Equal("wert", ini.Lesen("ABC", "KEY", true));
            Assert.Equal(" wert ", ini.Lesen("abc", "key", false));
            // "x" sits in the second "[abc]", which is not read because the first section of a
            // name wins.
            Assert.False(ini.SchluesselExistiert("abc", "x"));
            Assert.True(ini.Schreiben("abc", "Key", null));
            // Deleting the first "key" with null makes the second one the first, so "zweiter" is
            // returned.
            Assert.Equal("zweiter", ini.Lesen("abc", "key", true));
            Assert.True(ini.Schreiben("Neu", "k", "v"));
            // After the delete the file has five lines, and the new section is appended after them
            // with no blank line.
            Assert.Equal(new[] { "[Neu]", "k=v" }, File.ReadAllLines(datei).Skip(5));
            Assert.Equal("", new IniFile(new FileInfo(datei + ".fehlt")).Lesen("abc", "key", true));

            var root = Anlegen();
            File.Delete(Path.Combine(root, "server", "pfad.ini"));
            CalsalorIniProvider.SetProvider(root);
            // Without pfad.ini it is not valid, but its expected file name is still reported.
            Assert.False(CalsalorIniProvider.Instanz.PfadIniValid);
            Assert.Equal(Path.Combine(root, "server", "pfad.ini"), CalsalorIniProvider.Instanz.PfadIniDateiName);
        }

        /// <summary>Dispatcher configuration and TCP service in one, as WriteAliveTimestamp gets them.</summary>
        private class TcpDispatcher : ISchnittstelleKonfiguration, IWBTcpServiceBase
        {
            /// <summary>
            /// The member set here decides which sservice.log section gets the alive data,
            /// Dispatcher in this test.
            /// </summary>
            public RequestEnum SchnittstelleId { get; set; } = RequestEnum.Dispatcher;
            public int EmpfangenPort { get; set; }
            /// <summary>
            /// The explicit nullable port keeps its own value and stays null here. The port that is
            /// logged follows the int property the test sets.
            /// </summary>
            int? ISchnittstelleKonfigurationBase.EmpfangenPort { get; set; }
            public string EmpfangenIpAdresse { get; set; }
            public string SendenIpAdresse { get; set; }
            public int? SendenPort { get; set; }
            public string Verzeichnis { get; set; }
            public int? StartModus { get; set; }
            public bool? Fragen { get; set; }
            public ProtocolLevel? LogLevel { get; set; }
            public int? Bereinigen { get; set; }
            public string DmsKennung { get; set; }
            public string Dms { get; set; }
            public string DmsVersion { get; set; }
            public string Herausgeber { get; set; }
            public int? TimeOut { get; set; }
            public string HttpBindungen { get; set; }
            public bool? RequestDateienLoeschen { get; set; }
            public ITcpIpServer Server => null;
            public string GetCredentialFileContent() => null;
            /// <summary>
            /// The same object serves as the configuration for any interface that is asked for.
            /// </summary>
            public ISchnittstelleKonfiguration GetKonfiguration(RequestEnum schnittstelle) => this;
            public string ServiceName { get; set; }
            public string CredentialUser => null;
            public Dictionary<string, Tuple<DateTime, bool>> LizenzDictionary => null;
            public RequestEnum Schnittstelle => SchnittstelleId;
            public string AdditionalInfo => null;
        }

        [Fact]
        public void WriteAliveTimestamp_OhnePortBleibtKeinAlterPortImLog()
        {
            Anlegen();
            var dienst = new TcpDispatcher { EmpfangenPort = 4711 };
            // WriteAliveTimestamp is an extension method, given the object both as service and as
            // configuration source.
            dienst.WriteAliveTimestamp(dienst);
            Assert.Equal("4711", CalsalorIniProvider.Instanz.GetSServiceLogSetting(SServiceIniSectionEnum.Dispatcher, SServiceIniSettingEnum.PortInternAktuell));

            dienst.EmpfangenPort = 0;
            dienst.WriteAliveTimestamp(dienst);
            // With port 0 the current port key is removed from the log, so the earlier 4711 does
            // not stay.
            Assert.Equal("", CalsalorIniProvider.Instanz.GetSServiceLogSetting(SServiceIniSectionEnum.Dispatcher, SServiceIniSettingEnum.PortInternAktuell));
        }
    }
}
