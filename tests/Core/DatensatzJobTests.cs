/*
 * Tests the attribute-driven record conversion. A sample record class declares one property layout
 * per format and version, and its helpers read field order, lengths and encoding from
 * ConvertableDatensatzMethods to write and parse fixed-length bytes and CSV lines. The tests check
 * exact byte and text output, chunked file import, and record lengths with gaps and repeated
 * fields. They also cover nullable properties, date numbers, decimal formatting, rejected
 * mappings, concurrent first access to the field order, and a few equality and lookup helpers.
 * Small nested record classes each feed a single case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using OBDATEC.Core;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Import;
using OBDATEC.Core.Interfaces;
using OBDATEC.Core.Objekte;
using Xunit;

namespace Tests.Core
{
    /// <summary>
    /// Record of the tests: fixed length (Text, version 1) and CSV (version 1), converted through
    /// ConvertableDatensatzMethods as a record class of the program does it.
    /// </summary>
    [Version(ConverterFormatEnum.Text, 1, "Festlänge", 1252)]
    [Version(ConverterFormatEnum.Csv, 1, "CSV", 1252, "de-DE")]
    [Version(ConverterFormatEnum.Isam, 1, "ISAM", 1252)]
    public class Fahrzeugsatz : ConvertableDatensatz
    {
        /// <summary>
        /// Keys for the fixed-length and CSV layouts. ToByteArray and ToCsv use the instance's
        /// Version, while FromByteArray and FromCsv set these keys themselves.
        /// </summary>
        public static readonly QuelleVersionKey Festlaenge = new QuelleVersionKey(ConverterFormatEnum.Text, 1);
        public static readonly QuelleVersionKey Csv = new QuelleVersionKey(ConverterFormatEnum.Csv, 1);

        /// <summary>
        /// Order number 1 in every format. In fixed length it is 8 characters from position 0, with
        /// trailing blanks trimmed on read.
        /// </summary>
        [TextDatentyp(1, 1, QuelleDatentypEnum.String, textlaenge: 8, trim: TrimEnum.TrimEnd)]
        [CsvDatentyp(1, 1, QuelleDatentypEnum.String)]
        [IsamDatentyp(1, QuelleDatentypEnum.String, textlaenge: 8)]
        public string Kennzeichen { get; set; }

        /// <summary>
        /// Fixed length writes 5 zero-padded digits, so 4711 becomes 04711. ISAM packs the same 5
        /// digits as COMP-3 into 3 bytes, one nibble per digit plus a sign nibble.
        /// </summary>
        [TextDatentyp(1, 2, QuelleDatentypEnum.Ganzzahl, vorkommastellen: 5)]
        [CsvDatentyp(1, 2, QuelleDatentypEnum.Ganzzahl)]
        [IsamDatentyp(2, QuelleDatentypEnum.Ganzzahl, vorkommastellen: 5, compressed: CobolCompressionEnum.Comp3)]
        public int Kilometer { get; set; }

        /// <summary>
        /// Fixed length takes 7 characters including the point, so 712.5 is written as 0712.50. In
        /// ISAM the 7 digits and the sign fill 4 bytes, so this field starts at 11 and the ISAM
        /// record is 15 bytes long.
        /// </summary>
        [TextDatentyp(1, 3, QuelleDatentypEnum.Dezimalzahl, vorkommastellen: 5, nachkommastellen: 2)]
        [CsvDatentyp(1, 3, QuelleDatentypEnum.Dezimalzahl)]
        [IsamDatentyp(3, QuelleDatentypEnum.Dezimalzahl, vorkommastellen: 5, nachkommastellen: 2, compressed: CobolCompressionEnum.Comp3)]
        public decimal Preis { get; set; }

        /// <summary>
        /// No ISAM attribute, so ISAM records hold only the first three fields; the true and false
        /// strings differ per format.
        /// </summary>
        [TextDatentyp(1, 4, QuelleDatentypEnum.String, textlaenge: 1, trueString: "J", falseString: "N")]
        [CsvDatentyp(1, 4, QuelleDatentypEnum.String, trueString: "ja", falseString: "nein")]
        public string VerkauftText { get; set; }

        [TextDatentyp(1, 5, QuelleDatentypEnum.String, textlaenge: 8, dateTimeFormat: "yyyyMMdd")]
        [CsvDatentyp(1, 5, QuelleDatentypEnum.String, dateTimeFormat: "dd.MM.yyyy")]
        public string ZulassungText { get; set; }

        /// <summary>
        /// Reads and writes through VerkauftText, so the stored text follows the current Version: J
        /// or N in fixed length, ja or nein in CSV.
        /// </summary>
        public bool Verkauft
        {
            get { return this.ShadowToBool(VerkauftText, d => d.VerkauftText); }
            set { VerkauftText = this.BoolToShadowString(value, d => d.VerkauftText); }
        }

        /// <summary>
        /// Likewise for the date: yyyyMMdd in fixed length, dd.MM.yyyy in CSV.
        /// </summary>
        public DateTime Zulassung
        {
            get { return this.ShadowToDateTime(ZulassungText, d => d.ZulassungText); }
            set { ZulassungText = this.DateTimeToShadowString(value, d => d.ZulassungText); }
        }

        private IEnumerable<IConvertablePropertyInfoBase<QuelleDatentypAttributeBase>> Felder()
        {
            // Keys are the attributes' order numbers, so sorting by key gives the field sequence 1
            // to 5 used for both writing and reading.
            return ConvertableDatensatzMethods.GetFelderReihenfolge<Fahrzeugsatz>(Version).OrderBy(f => f.Key).Select(f => f.Value);
        }

        public byte[] ToByteArray()
        {
            Encoding encoding = ConvertableDatensatzMethods.GetEncoding<Fahrzeugsatz>(Version);
            var satz = new byte[ConvertableDatensatzMethods.GetDatensatzLaenge<Fahrzeugsatz>(Version)];
            // The buffer starts as blanks, so a value shorter than its field, e.g. B-AB12 in the
            // 8-byte Kennzeichen, leaves blanks behind it. Any gap between fields also stays
            // blank.
            satz.ResetByteArray(0x20);
            foreach (var feld in Felder())
            {
                byte[] bytes = encoding.GetBytes(Formatiert(feld));
                // Copying at most the field's total length keeps an overlong value from spilling
                // into the next field.
                Array.Copy(bytes, 0, satz, feld.Startposition, Math.Min(bytes.Length, feld.QuelleDatentyp.GetGesamtLaenge()));
            }
            return satz;
        }

        public string ToCsv()
        {
            return string.Join(typeof(Fahrzeugsatz).GetVersion(Version.ConverterFormat, Version.Version).CsvTrennzeichen, Felder().Select(Formatiert));
        }

        public static Fahrzeugsatz FromByteArray(byte[] daten)
        {
            var satz = new Fahrzeugsatz { Version = Festlaenge };
            Encoding encoding = ConvertableDatensatzMethods.GetEncoding<Fahrzeugsatz>(satz.Version);
            foreach (var feld in satz.Felder())
            {
                satz.Setze(feld, encoding.GetString(daten, feld.Startposition, feld.QuelleDatentyp.GetGesamtLaenge()));
            }
            return satz;
        }

        public static Fahrzeugsatz FromCsv(string zeile)
        {
            var satz = new Fahrzeugsatz { Version = Csv };
            // StringSplitOptions.None keeps empty columns, so column n still maps to field n when
            // a value is empty.
            string[] spalten = zeile.Split(new[] { typeof(Fahrzeugsatz).GetVersion(ConverterFormatEnum.Csv, 1).CsvTrennzeichen }, StringSplitOptions.None);
            int index = 0;
            foreach (var feld in satz.Felder())
            {
                satz.Setze(feld, spalten[index++]);
            }
            return satz;
        }

        private string Formatiert(IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> feld)
        {
            object wert = this.GetValue(feld.PropertyInfo);
            switch (feld.QuelleDatentyp.QuelleDatentyp)
            {
                case QuelleDatentypEnum.Ganzzahl:
                    // Convert.ToInt64 widens the int Kilometer to a long for the formatter.
                    return ConvertableDatensatzMethods.GetFormattedGanzzahl(feld, Convert.ToInt64(wert));
                case QuelleDatentypEnum.Dezimalzahl:
                    // The culture comes from the record's version, which gives the CSV layout its
                    // decimal comma.
                    return ConvertableDatensatzMethods.GetFormattedDezimalzahl(feld, (decimal)wert, typeof(Fahrzeugsatz).GetCultureInfo(Version));
                default:
                    return ConvertableDatensatzMethods.GetFormattedString(feld, (string)wert);
            }
        }

        private void Setze(IConvertablePropertyInfoBase<QuelleDatentypAttributeBase> feld, string text)
        {
            switch (feld.QuelleDatentyp.QuelleDatentyp)
            {
                case QuelleDatentypEnum.Ganzzahl:
                    this.SetValue(feld.PropertyInfo, text.ToLong());
                    break;
                case QuelleDatentypEnum.Dezimalzahl:
                    this.SetValue(feld.PropertyInfo, text.ToDecimal(typeof(Fahrzeugsatz).GetCultureInfo(Version)));
                    break;
                default:
                    // Strings get the field's trim setting but no padding, which turns the
                    // 8-character slice B-AB12 plus two blanks back into B-AB12.
                    this.SetValue(feld.PropertyInfo, text.SafeSubstring(0, text.Length, feld.QuelleDatentyp.Trim, PadEnum.NoPadding));
                    break;
            }
        }
    }

    public class DatensatzJobTests
    {
        private static Fahrzeugsatz Satz(QuelleVersionKey version, string kennzeichen, int kilometer, decimal preis, bool verkauft)
        {
            // Version is assigned first in the initializer, because the Verkauft and Zulassung
            // setters format their shadow text by the version already set.
            return new Fahrzeugsatz { Version = version, Kennzeichen = kennzeichen, Kilometer = kilometer, Preis = preis, Verkauft = verkauft, Zulassung = new DateTime(2019, 5, 4) };
        }

        private static string Text(Fahrzeugsatz s)
        {
            // Preis is formatted with the invariant culture, so the expected strings hold a point
            // whatever culture the test runs under.
            return string.Join("|", s.Kennzeichen, s.Kilometer, s.Preis.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), s.Verkauft, s.Zulassung.ToString("yyyy-MM-dd"));
        }

        [Fact]
        public void WandeltNachVersionInFestlaengeUndCsvUndZurueck()
        {
            byte[] fest = Satz(Fahrzeugsatz.Festlaenge, "B-AB12", 4711, 712.5m, true).ToByteArray();
            // 29 bytes: Kennzeichen 0 to 7, Kilometer 8 to 12, Preis 13 to 19, Verkauft 20,
            // Zulassung 21 to 28.
            Assert.Equal("B-AB12  047110712.50J20190504", Encoding.GetEncoding(1252).GetString(fest));
            Assert.Equal("B-AB12|4711|712.50|True|2019-05-04", Text(Fahrzeugsatz.FromByteArray(fest)));

            string csv = Satz(Fahrzeugsatz.Csv, "M-XY9", 12, 99.9m, false).ToCsv();
            // The CSV line shows ';' between fields and a decimal comma.
            Assert.Equal("M-XY9;12;99,90;nein;04.05.2019", csv);
            Assert.Equal("M-XY9|12|99.90|False|2019-05-04", Text(Fahrzeugsatz.FromCsv(csv)));

            var isam = new QuelleVersionKey(ConverterFormatEnum.Isam, 1);
            Assert.Equal(15, ConvertableDatensatzMethods.GetDatensatzLaenge<Fahrzeugsatz>(isam));
            // In ISAM only three fields exist. Their starts 0, 8 and 11 follow from 8 text bytes
            // and the 3-byte packed Kilometer.
            Assert.Equal(new[] { 0, 8, 11 }, ConvertableDatensatzMethods.GetFelderReihenfolge<Fahrzeugsatz>(isam).Values.Select(f => f.Startposition));
        }

        [Fact]
        public void ImportiertDateienSatzweise()
        {
            string verzeichnis = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "core-import-" + Guid.NewGuid().ToString("N"))).FullName;
            string binaer = Path.Combine(verzeichnis, "fahrzeuge.dat");
            var daten = new List<byte>();
            daten.AddRange(Satz(Fahrzeugsatz.Festlaenge, "A-1", 1, 1m, true).ToByteArray());
            daten.AddRange(Satz(Fahrzeugsatz.Festlaenge, "A-2", 2, 2m, false).ToByteArray());
            // A 5-byte tail shorter than a record is appended to see how the importer treats a
            // partial record.
            daten.AddRange(Encoding.ASCII.GetBytes("A-3  "));
            File.WriteAllBytes(binaer, daten.ToArray());
            string text = Path.Combine(verzeichnis, "fahrzeuge.csv");
            File.WriteAllLines(text, new[] { "C-1;10;1,50;ja;01.02.2020", "C-2;20;2,50;nein;03.04.2021" }, Encoding.GetEncoding(1252));

            var binaerImporter = new BinaerDateiImporter(Encoding.GetEncoding(1252));
            List<byte[]> saetze = binaerImporter.Importiere(binaer, ConvertableDatensatzMethods.GetDatensatzLaenge<Fahrzeugsatz>(Fahrzeugsatz.Festlaenge)).ToList();
            // The importer cuts the file into record-length chunks and returns the short remainder
            // as its own chunk rather than dropping it.
            Assert.Equal(new[] { 29, 29, 5 }, saetze.Select(s => s.Length));
            Assert.Equal(new[] { "A-1", "A-2" }, saetze.Take(2).Select(s => Fahrzeugsatz.FromByteArray(s).Kennzeichen));

            var textImporter = new TextDateiImporter();
            Assert.Equal(new[] { "C-1|10|1.50|True|2020-02-01", "C-2|20|2.50|False|2021-04-03" },
                         textImporter.Importiere(text).Select(z => Text(Fahrzeugsatz.FromCsv(z))));

            // A missing file yields an empty result and leaves the exception in LastError instead
            // of throwing.
            Assert.Empty(textImporter.Importiere(text + ".fehlt"));
            Assert.IsType<FileNotFoundException>(textImporter.LastError);
            Assert.Empty(binaerImporter.Importiere(text + ".fehlt", 29));
            Assert.IsType<FileNotFoundException>(binaerImporter.LastError);
        }

        [Version(ConverterFormatEnum.Text, 1, "falsch", 1252)]
        public class ZahlAlsText : ConvertableDatensatz
        {
            /// <summary>
            /// A String source is mapped to an int property, which GetDatensatzLaenge rejects with
            /// the first message below.
            /// </summary>
            [TextDatentyp(1, 1, QuelleDatentypEnum.String, textlaenge: 4)]
            public int Nummer { get; set; }
        }

        [Version(ConverterFormatEnum.Text, 1, "falsch", 1252)]
        public class DatumZuKurz : ConvertableDatensatz
        {
            /// <summary>
            /// The 8-character date format does not fit the 6-character field and is rejected the
            /// same way.
            /// </summary>
            [TextDatentyp(1, 1, QuelleDatentypEnum.String, textlaenge: 6, dateTimeFormat: "yyyyMMdd")]
            public string Datum { get; set; }
        }

        [Version(ConverterFormatEnum.Text, 1, "Lücke", 1252)]
        public class Luecke : ConvertableDatensatz
        {
            [TextDatentyp(1, 1, QuelleDatentypEnum.String, textlaenge: 10)]
            public string Name { get; set; }

            /// <summary>
            /// The explicit start 12 leaves positions 10 and 11 unused. The record ends at 12 plus
            /// 5, so its length is 17.
            /// </summary>
            [TextDatentyp(1, 2, QuelleDatentypEnum.String, textlaenge: 5, startposition: 12)]
            public string Ort { get; set; }
        }

        [Version(ConverterFormatEnum.Text, 1, "Wiederholung", 1252)]
        public class Wiederholung : ConvertableDatensatz
        {
            [TextDatentyp(1, 1, QuelleDatentypEnum.String, textlaenge: 6)]
            public string Name { get; set; }

            /// <summary>
            /// Kardinalitaet 3 repeats the 5-digit field three times: 6 plus 15 gives 21.
            /// </summary>
            [TextDatentyp(1, 2, QuelleDatentypEnum.Ganzzahl, vorkommastellen: 5, kardinalitaet: 3)]
            public List<long> Werte { get; set; }
        }

        [Theory]
        [InlineData(typeof(Luecke), 17)]
        [InlineData(typeof(Wiederholung), 21)]
        public void SatzlaengeReichtBisZumEndeDesLetztenFeldes(Type typ, int laenge)
        {
            Assert.Equal(laenge, ConvertableDatensatzMethods.GetDatensatzLaenge(typ, new QuelleVersionKey(ConverterFormatEnum.Text, 1)));
        }

        [Version(ConverterFormatEnum.Text, 1, "Sonder", 1252)]
        [Version(ConverterFormatEnum.Isam, 1, "ISAM alt", 1252)]
        [Version(ConverterFormatEnum.Isam, 2, "ISAM neu", 1252)]
        public class Sondersatz : ConvertableDatensatz
        {
            /// <summary>
            /// No datatype attribute, yet SetValue and GetValue still work on it, as the test shows
            /// for 2.5.
            /// </summary>
            public decimal? Rabatt { get; set; }

            /// <summary>
            /// dateTimeFormat on a number: 4 May 2019 is stored as 4052019, with the leading zero
            /// of 04052019 lost in the long.
            /// </summary>
            [TextDatentyp(1, 1, QuelleDatentypEnum.Ganzzahl, vorkommastellen: 8, dateTimeFormat: "ddMMyyyy")]
            public long DatumZahl { get; set; }
        }

        [Fact]
        public void NullbareWerteDatumsZahlenUndIsamVersionen()
        {
            var satz = new Sondersatz { Version = new QuelleVersionKey(ConverterFormatEnum.Text, 1) };
            PropertyInfo rabatt = typeof(Sondersatz).GetProperty(nameof(Sondersatz.Rabatt));
            Assert.True(satz.SetValue(rabatt, 2.5m));
            Assert.Equal(2.5m, satz.Rabatt);
            Assert.Equal(2.5m, satz.GetValue(rabatt));

            var datum = new DateTime(2019, 5, 4);
            Assert.Equal(datum, satz.ShadowToDateTime(4052019L, d => d.DatumZahl));
            Assert.Equal(datum, satz.ShadowToDateTime(satz.DateTimeToShadowLong(datum, d => d.DatumZahl), d => d.DatumZahl));

            // Both ISAM versions are listed, and the current one is the highest number, 2.
            Assert.Equal(new[] { 1, 2 }, typeof(Sondersatz).GetVersions(ConverterFormatEnum.Isam).Select(v => v.Version).OrderBy(v => v));
            Assert.Equal(1, typeof(Sondersatz).GetVersion(ConverterFormatEnum.Isam, 1).Version);
            Assert.Equal(2, typeof(Sondersatz).GetCurrentVersion(ConverterFormatEnum.Isam).Version);
        }

        /// <summary>
        /// The fixed-length field is 7 characters wide, so -12.50 is zero-filled after the sign to
        /// -012.50. The CSV case keeps all three decimals of 7.255 instead of rounding.
        /// </summary>
        [Theory]
        [InlineData(false, "1234.56", "1234.56")]
        [InlineData(false, "-12.50", "-012.50")]
        [InlineData(true, "7.255", "7,255")]
        public void DezimalzahlWirdOhneGruppierungUndRundungGeschrieben(bool csv, string wert, string gespeichert)
        {
            QuelleVersionKey version = csv ? Fahrzeugsatz.Csv : Fahrzeugsatz.Festlaenge;
            decimal zahl = decimal.Parse(wert, System.Globalization.CultureInfo.InvariantCulture);
            System.Globalization.CultureInfo kultur = typeof(Fahrzeugsatz).GetCultureInfo(version);
            // Key 3 of the field order is Preis, whose attribute order number is 3.
            string text = ConvertableDatensatzMethods.GetFormattedDezimalzahl(ConvertableDatensatzMethods.GetFelderReihenfolge<Fahrzeugsatz>(version)[3], zahl, kultur);
            Assert.Equal(gespeichert, text);
            // Parsing the written text with the same culture must give back the original value.
            Assert.Equal(zahl, text.ToDecimal(kultur));
        }

        [Theory]
        [InlineData(typeof(ZahlAlsText), "Feld Nummer: Quell-Datentyp String gemappt auf Ziel-Datentyp System.Int32")]
        [InlineData(typeof(DatumZuKurz), "Feld Datum: DateTimeFormat mit Länge 8 gemappt auf kürzeres Textfeld der Länge 6")]
        public void FalschesMappingWirdAbgewiesen(Type typ, string meldung)
        {
            // The non-generic GetDatensatzLaenge surfaces the mapping error as a
            // TargetInvocationException, whose InnerException carries the message.
            var fehler = Assert.Throws<TargetInvocationException>(() => ConvertableDatensatzMethods.GetDatensatzLaenge(typ, new QuelleVersionKey(ConverterFormatEnum.Text, 1)));
            Assert.Equal(meldung, fehler.InnerException.Message);
        }

        [Version(ConverterFormatEnum.Text, 1, "Parallel", 1252)]
        public class Parallelsatz : ConvertableDatensatz
        {
            [TextDatentyp(1, 1, QuelleDatentypEnum.String, textlaenge: 4)]
            public string Erstes { get; set; }

            [TextDatentyp(1, 2, QuelleDatentypEnum.Ganzzahl, vorkommastellen: 5)]
            public int Zweites { get; set; }
        }

        [Fact]
        public void ErsterZugriffAusMehrerenThreadsFindetAlleFelder()
        {
            var start = new Barrier(8);
            var felder = new int[8];
            var threads = Enumerable.Range(0, 8).Select(i => new Thread(() =>
            {
                // The shared code of the generic methods is compiled before the threads meet.
                ConvertableDatensatzMethods.GetFelderReihenfolge<Fahrzeugsatz>(Fahrzeugsatz.Festlaenge);
                // The barrier releases all eight threads at once, so their first Parallelsatz
                // lookups overlap.
                start.SignalAndWait();
                try
                {
                    felder[i] = ConvertableDatensatzMethods.GetFelderReihenfolge<Parallelsatz>(new QuelleVersionKey(ConverterFormatEnum.Text, 1)).Count;
                }
                catch (NullReferenceException)
                {
                    // A NullReferenceException is stored as -1 instead of escaping the thread, so
                    // it fails the assertion below rather than taking down the process.
                    felder[i] = -1;
                }
            })).ToList();
            threads.ForEach(t => t.Start());
            threads.ForEach(t => t.Join());
            Assert.All(felder, anzahl => Assert.Equal(2, anzahl));
        }

        [Fact]
        public void VersionenMitAnderenZahlentrennzeichenSindVerschieden()
        {
            var komma = new VersionAttribute(ConverterFormatEnum.Csv, 1, "Export", 1252, "", ",", ".");
            Assert.True(komma.Equals(new VersionAttribute(ConverterFormatEnum.Csv, 1, "Export", 1252, "", ",", ".")));
            // Only the last two arguments are swapped, and that alone makes the attributes
            // unequal.
            Assert.False(komma.Equals(new VersionAttribute(ConverterFormatEnum.Csv, 1, "Export", 1252, "", ".", ",")));
        }

        [Fact]
        public void GetValueByKeyFindetDenSchluesselWieGeschrieben()
        {
            Assert.Equal(1, new Dictionary<string, int> { { "Name", 1 } }.GetValueByKey("Name", -1));
            // A missing key returns the given default, -1.
            Assert.Equal(-1, new Dictionary<string, int> { { "Name", 1 } }.GetValueByKey("Vorname", -1));
        }
    }
}
