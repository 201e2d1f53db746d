/*
 * Exercises the XML helpers: serializing an object to a string or file and reading it back, deep
 * cloning, lenient parsing, stripping characters XML cannot hold, pretty-printing and XSD
 * validation. The file tests write under the temp folder with a fresh GUID in each name, so runs
 * cannot collide. One test replaces the global CoreProtocolProvider to read the logged errors and
 * restores it afterwards, which is why the class joins a named collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.XML;
using Xunit;

namespace Tests.Core
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so tests sharing this name never
    /// swap the global protocol provider at the same time.
    /// </summary>
    [Collection("CoreProtocolProvider")]
    public class XmlJobTests
    {
        [Serializable]
        public class Lieferung
        {
            public string Nummer { get; set; }
            public int Menge { get; set; }
            public string Bemerkung { get; set; }
        }

        /// <summary>
        /// An empty subclass, used to check that cloning through the base type keeps the runtime
        /// type.
        /// </summary>
        [Serializable]
        public class Eillieferung : Lieferung
        {
        }

        [Fact]
        public void SerialisiertDateiUndKlontUndFormatiert()
        {
            var lieferung = new Lieferung { Nummer = "L-1", Menge = 3, Bemerkung = "" };

            // forceEndTags writes the empty Bemerkung as an open and a close tag instead of a
            // self-closing one, and omitXmlDeclaration leaves out the XML header. No namespace
            // attributes appear in the expected text.
            Assert.Equal("<Lieferung><Nummer>L-1</Nummer><Menge>3</Menge><Bemerkung></Bemerkung></Lieferung>",
                         lieferung.ToXml(omitXmlDeclaration: true, forceEndTags: true));

            var datei = new FileInfo(Path.Combine(Path.GetTempPath(), "core-xml-" + Guid.NewGuid().ToString("N") + ".xml"));
            Assert.True(lieferung.ToXmlFile(datei, indent: true));
            // Reading the file back checks that the indented output can be read by the matching
            // reader.
            Lieferung gelesen = datei.FromXmlFile<Lieferung>();
            Assert.Equal("L-1/3", gelesen.Nummer + "/" + gelesen.Menge);
            Assert.Equal(3, lieferung.CloneSerializable().Menge);
            // The static type is Lieferung, but the clone must still be an Eillieferung.
            Assert.IsType<Eillieferung>(((Lieferung)new Eillieferung { Menge = 4 }).CloneSerializable());

            // "drei" is not an int, so TryFromXml reports false instead of throwing.
            Assert.False("<Lieferung><Menge>drei</Menge></Lieferung>".TryFromXml(out Lieferung kaputt));
            // U+0001 is not allowed in XML 1.0 and is removed, while the letters around it stay.
            Assert.Equal("ab", "a\u0001b".RemoveInvalidXmlChars());
            // Pretty-printing puts each child on its own line, indented by two spaces.
            Assert.Contains(Environment.NewLine + "  <b>1</b>", "<a><b>1</b></a>".PrettifyXml());
        }

        [Fact]
        public void ValidiertGegenXsd()
        {
            string verzeichnis = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "core-xsd-" + Guid.NewGuid().ToString("N"))).FullName;
            string xsd = Path.Combine(verzeichnis, "lieferung.xsd");
            File.WriteAllText(xsd,
                "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" targetNamespace=\"urn:lieferung\" elementFormDefault=\"qualified\">" +
                "<xs:element name=\"Lieferung\"><xs:complexType><xs:sequence>" +
                "<xs:element name=\"Nummer\" type=\"xs:string\"/><xs:element name=\"Menge\" type=\"xs:int\"/>" +
                "</xs:sequence></xs:complexType></xs:element></xs:schema>");
            // Maps the schema's target namespace to the XSD file, so documents in urn:lieferung
            // are checked against it.
            var schemata = new Dictionary<string, string> { { "urn:lieferung", xsd } };
            var gut = new FileInfo(Path.Combine(verzeichnis, "gut.xml"));
            File.WriteAllText(gut.FullName, "<Lieferung xmlns=\"urn:lieferung\"><Nummer>L-1</Nummer><Menge>3</Menge></Lieferung>");
            var schlecht = new FileInfo(Path.Combine(verzeichnis, "schlecht.xml"));
            // The two newlines put Menge on the third line, and the expected error names Menge and
            // contains "(3/".
            File.WriteAllText(schlecht.FullName, "<Lieferung xmlns=\"urn:lieferung\">\n<Nummer>L-1</Nummer>\n<Menge>drei</Menge></Lieferung>");

            // A valid file gives true and an empty error list rather than null.
            Assert.True(WBXmlSchemaValidator.ValidateSchema(gut, schemata, out List<string> keine));
            Assert.Empty(keine);
            Assert.False(WBXmlSchemaValidator.ValidateSchema(schlecht, schemata, out List<string> fehler));
            Assert.Contains(fehler, f => f.Contains("Menge") && f.Contains("(3/"));
        }
    
        [Fact]
        public void ToXmlFileWiederholtUndProtokolliertFehler()
        {
            // A fresh provider collects log entries in LogQueue. The previous provider is restored
            // in the finally block because the provider is global.
            var provider = new DefaultProtocolProvider();
            var vorherProvider = CoreProtocolProvider.Provider;
            CoreProtocolProvider.Provider = provider;
            try
            {
                string verzeichnis = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "core-xml-" + Guid.NewGuid().ToString("N"))).FullName;
                string datei = Path.Combine(verzeichnis, "datei");
                // A plain file named datei is created and then used as a folder, so writing l.xml
                // below it must fail.
                File.WriteAllText(datei, "");
                Assert.False(new Lieferung().ToXmlFile(new FileInfo(Path.Combine(datei, "l.xml"))));
                // Single also requires that exactly one entry from ToXmlFile was logged, and that
                // entry must be at Error level.
                Assert.Equal(ProtocolLevel.Error, provider.LogQueue.Single(e => e.CallingMethodName == "ToXmlFile").Level);

                // The folder appears after the first failed attempt, so the one retry succeeds.
                string ordner = Path.Combine(verzeichnis, "spaeter");
                var anlegen = new Thread(() => { Thread.Sleep(50); Directory.CreateDirectory(ordner); });
                anlegen.Start();
                Assert.True(new Lieferung().ToXmlFile(new FileInfo(Path.Combine(ordner, "l.xml")), retryVersuche: 1));
                // Join keeps the helper thread from outliving the test.
                anlegen.Join();
            }
            finally
            {
                CoreProtocolProvider.Provider = vorherProvider;
            }
        }

        [Fact]
        public void BehaeltZeichenAusserhalbDerBmp()
        {
            // Characters outside the BMP are surrogate pairs in .NET strings, and valid pairs must
            // survive the cleaning.
            Assert.Equal("Grüße 😀 𠮷", "Grüße 😀 𠮷".RemoveInvalidXmlChars());
            // A high surrogate with no low surrogate after it cannot be encoded, so it is dropped.
            Assert.Equal("a", "a\ud83d".RemoveInvalidXmlChars());

            var datei = new FileInfo(Path.Combine(Path.GetTempPath(), "core-xml-" + Guid.NewGuid().ToString("N") + ".xml"));
            // The remark mixes umlauts with characters outside the Basic Multilingual Plane, and
            // UTF-8 must carry all of them unchanged through a write and a read.
            Assert.True(new Lieferung { Bemerkung = "Grüße 😀 𠮷" }.ToXmlFile(datei, encoding: Encoding.UTF8));
            Assert.Equal("Grüße 😀 𠮷", datei.FromXmlFile<Lieferung>(Encoding.UTF8).Bemerkung);
        }
    }
}
