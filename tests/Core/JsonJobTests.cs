using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.JSON;
using Xunit;

namespace Tests.Core
{
    [Collection("CoreProtocolProvider")]
    public class JsonJobTests
    {
        [JsonObject(Title = "Auftrag")]
        public class Auftrag
        {
            [JsonConverter(typeof(JsonMaxLengthConverter), 5)]
            public string Kunde { get; set; }

            [JsonConverter(typeof(JsonDecimalConverter), 2)]
            public decimal Betrag { get; set; }

            [JsonConverter(typeof(JsonDateTimeConverter), "yyyyMMdd")]
            public DateTime Datum { get; set; }

            public List<string> Positionen { get; set; }
        }

        public class Termin
        {
            [JsonConverter(typeof(JsonDateTimeConverter), "MM/dd/yyyy")]
            public DateTime Datum { get; set; }

            [JsonConverter(typeof(JsonDecimalConverter), 2)]
            public decimal Betrag { get; set; }
        }

        [JsonObject(Title = "Kunde")]
        public class Kunde
        {
            public int Nr { get; set; }
            public string Telefon { get; set; }
            public string Zeit { get; set; }
        }

        public class Stammkunde : Kunde
        {
        }

        public class Knoten
        {
            public Knoten Selbst { get; set; }
        }

        private static DirectoryInfo NeuesVerzeichnis()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "core-json-" + Guid.NewGuid().ToString("N")));
        }

        [Fact]
        public void SerialisiertMitTitelUndKonverternUndLiestZurueck()
        {
            var auftrag = new Auftrag { Kunde = "Meierhof", Betrag = 12.345m, Datum = new DateTime(2024, 3, 1), Positionen = new List<string> { "A", "B" } };

            string json = auftrag.ToJson();
            Assert.Equal("{\"Auftrag\":{\"Kunde\":\"Meier\",\"Betrag\":12.35,\"Datum\":\"20240301\",\"Positionen\":[\"A\",\"B\"]}}", json);

            var datei = new FileInfo(Path.Combine(NeuesVerzeichnis().FullName, "auftrag.json"));
            Assert.True(auftrag.ToJsonFile(datei, true));
            Assert.True(datei.TryFromJsonFile(out Auftrag gelesen));
            Assert.Equal(new object[] { "Meier", 12.35m, new DateTime(2024, 3, 1), "A,B" },
                         new object[] { gelesen.Kunde, gelesen.Betrag, gelesen.Datum, string.Join(",", gelesen.Positionen) });
            Assert.Equal(json, json.FromJson<Auftrag>().ToJson());

            Assert.Equal("{" + Environment.NewLine + "  \"a\": [" + Environment.NewLine + "    1" + Environment.NewLine + "  ]" + Environment.NewLine + "}", "{\"a\":[1]}".PrettifyJson());
            Assert.False("{\"Auftrag\":{\"Kunde\":".TryFromJson(out Auftrag kaputt));
            Assert.Null(new FileInfo(datei.FullName + ".fehlt").FromJsonFile<Auftrag>(out string inhalt));
        }

        [Fact]
        public void ValidiertGegenSchemaMitRelativerReferenz()
        {
            DirectoryInfo verzeichnis = NeuesVerzeichnis();
            File.WriteAllText(Path.Combine(verzeichnis.FullName, "defs.json"),
                "{\"definitions\":{\"plz\":{\"type\":\"string\",\"pattern\":\"^[0-9]{5}$\"}}}");
            var schema = new FileInfo(Path.Combine(verzeichnis.FullName, "adresse.schema.json"));
            File.WriteAllText(schema.FullName,
                "{\"$schema\":\"http://json-schema.org/draft-04/schema#\",\"type\":\"object\",\"required\":[\"name\",\"plz\"]," +
                "\"properties\":{\"name\":{\"type\":\"string\"},\"plz\":{\"$ref\":\"defs.json#/definitions/plz\"}}}");

            Assert.True(WBJsonSchemaValidator.ValidateSchema("{\"name\":\"Werkstatt\",\"plz\":\"12345\"}", schema, out List<string> keine));
            Assert.Empty(keine);

            Assert.False(WBJsonSchemaValidator.ValidateSchema("{\n  \"name\": 5,\n  \"plz\": \"12\"\n}", schema, out List<string> fehler));
            Assert.Equal(2, fehler.Count);
            Assert.Contains(fehler, f => f.Contains("name") && f.EndsWith("(2/11)"));
            Assert.Contains(fehler, f => f.Contains("plz") && f.EndsWith("(3/13)"));

            Assert.False(WBJsonSchemaValidator.ValidateSchema(new FileInfo(Path.Combine(verzeichnis.FullName, "fehlt.json")), schema, out List<string> dateiFehler));
            Assert.Contains("wurde nicht gefunden", dateiFehler[0]);
        }
    
        [Fact]
        public void KonverterSchreibenUndLesenMitDerselbenKultur()
        {
            var vorher = CultureInfo.CurrentCulture;
            var vorherUi = CultureInfo.CurrentUICulture;
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
            try
            {
                foreach (var datum in new[] { new DateTime(2025, 3, 4), new DateTime(2024, 10, 27) })
                {
                    Assert.Equal(datum, new Termin { Datum = datum }.ToJson().FromJson<Termin>().Datum);
                }
                Assert.Equal(12.50m, "{\"Betrag\":\"12.50\"}".FromJson<Termin>().Betrag);
            }
            finally
            {
                CultureInfo.CurrentCulture = vorher;
                CultureInfo.CurrentUICulture = vorherUi;
            }
        }

        [Fact]
        public void TitelWirdGeerbtUndNullWerteSowieDeserializerGeltenAuchMitTitel()
        {
            Assert.Equal("{\"Kunde\":{\"Nr\":5}}", new Stammkunde { Nr = 5 }.ToJson());
            Assert.Equal(5, "{\"Kunde\":{\"Nr\":5}}".FromJson<Stammkunde>().Nr);
            Assert.Equal("2025-04-03T10:00:00", "{\"Kunde\":{\"Zeit\":\"2025-04-03T10:00:00\"}}".FromJson<Kunde>(useDeserializer: true).Zeit);
        }

        [Fact]
        public void ToJsonFileWiederholtUndProtokolliertFehler()
        {
            var provider = new DefaultProtocolProvider();
            var vorherProvider = CoreProtocolProvider.Provider;
            CoreProtocolProvider.Provider = provider;
            try
            {
                string datei = Path.Combine(NeuesVerzeichnis().FullName, "datei");
                File.WriteAllText(datei, "");
                Assert.False(new Kunde().ToJsonFile(new FileInfo(Path.Combine(datei, "k.json"))));
                Assert.Equal(ProtocolLevel.Error, provider.LogQueue.Single(e => e.CallingMethodName == "ToJsonFile").Level);

                // An object that cannot be serialised writes no file and is no success.
                var knoten = new Knoten();
                knoten.Selbst = knoten;
                var leer = new FileInfo(Path.Combine(NeuesVerzeichnis().FullName, "k.json"));
                Assert.False(knoten.ToJsonFile(leer));
                Assert.False(File.Exists(leer.FullName));

                // The folder appears after the first failed attempt, so the one retry succeeds.
                string ordner = Path.Combine(NeuesVerzeichnis().FullName, "spaeter");
                var anlegen = new Thread(() => { Thread.Sleep(50); Directory.CreateDirectory(ordner); });
                anlegen.Start();
                Assert.True(new Kunde().ToJsonFile(new FileInfo(Path.Combine(ordner, "k.json")), retryVersuche: 1));
                anlegen.Join();
            }
            finally
            {
                CoreProtocolProvider.Provider = vorherProvider;
            }
        }
    }
}
