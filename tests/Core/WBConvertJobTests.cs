/*
 * Checks the string and object conversion extensions: text to decimal, date, bool, enum, int and
 * time span, with a fallback value or null when the text does not parse. It also covers enum
 * lookups by name, key, flag combination and number, and conversions of values that are already
 * typed and boxed. MitKultur swaps the thread's format and UI cultures around an assertion, so the
 * numeric and time checks run under a chosen culture and the previous cultures come back
 * afterwards.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Security.AccessControl;
using System.Threading;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using Xunit;

namespace Tests.Core
{
    public class WBConvertJobTests
    {
        [Fact]
        public void WandeltGuteWerteUndGibtBeiSchlechtenDenErsatzwert()
        {
            // The explicit German culture makes comma the decimal separator and period the group
            // separator for the calls that take it, whatever the machine's own culture is.
            var de = new CultureInfo("de-DE");

            // Decimal separators are guessed from the text when no culture is given.
            Assert.Equal(new[] { 1234.56m, 1.5m, 1234567m, -7m },
                         new[] { "1.234,56".ToDecimal(), "1,5".ToDecimal(), "1.234.567".ToDecimal(), "-7".ToDecimal() });
            // The text with irregular period groups is rejected under de-DE, so the supplied
            // default -1 comes back instead of an exception.
            Assert.Equal(-1m, "1.23.4".ToDecimal(de, -1m));
            // Text that is no number gives null from the nullable variant rather than zero.
            Assert.Null("zwölf".ToDecimalNullable());

            Assert.Equal(new DateTime(2024, 12, 31), "31.12.2024".ToDateTimeNullable(ci: de));
            // Month 13 is invalid, so null comes back instead of an exception.
            Assert.Null("31.13.2024".ToDateTimeNullable(ci: de));
            // DateTime.MinValue parses, but minDateAsNull turns it into null.
            Assert.Null("01.01.0001".ToDateTimeNullable(ci: de, minDateAsNull: true));

            // Case is ignored for "TRUE" and "0" reads as false. The extra argument adds "ja" as a
            // word for true, and unknown or blank text yields null.
            Assert.Equal(new bool?[] { true, false, true, null, null },
                         new[] { "TRUE".ToBoolNullable(), "0".ToBoolNullable(), "ja".ToBoolNullable("ja"), "vielleicht".ToBoolNullable(), "  ".ToBoolNullable() });
            // An abbreviation such as "warn" reaches Warning, and text that matches no member
            // returns the supplied default Info.
            Assert.Equal(new[] { ProtocolLevel.Warning, ProtocolLevel.Error, ProtocolLevel.Info },
                         new[] { "warn".ToEnum(), "Error".ToEnum(), "Unsinn".ToEnum(ProtocolLevel.Info) });
            // A leading space is tolerated, while "4x2" is not a number and yields the default 9.
            Assert.Equal(new[] { 42, 9 }, new[] { " 42".ToInt(), "4x2".ToInt(defaultValue: 9) });
            Assert.Equal(new TimeSpan(1, 2, 3), "1:02:03".ToTimeSpan());
        }

        /// <summary>
        /// Runs pruefung with the thread's CurrentCulture set from format and CurrentUICulture set
        /// from sprache. The two are set separately so a test can make formatting and UI language
        /// differ.
        /// </summary>
        private static void MitKultur(string format, string sprache, Action pruefung)
        {
            // Both cultures are saved before the change so the finally block can put them back
            // even if the assertion throws, keeping later tests on this thread out of the chosen
            // culture.
            var (alt, altUi) = (Thread.CurrentThread.CurrentCulture, Thread.CurrentThread.CurrentUICulture);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(format);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(sprache);
            try
            {
                pruefung();
            }
            finally
            {
                (Thread.CurrentThread.CurrentCulture, Thread.CurrentThread.CurrentUICulture) = (alt, altUi);
            }
        }

        [Fact]
        public void EnumNamenKuerzelFlagsUndZahlenFindenIhrMitglied()
        {
            // Level names in any case, also where another name has the same value (ERROR, INFO, Off, Critical).
            Assert.Equal(new[] { ProtocolLevel.Error, ProtocolLevel.Fatal, ProtocolLevel.None, ProtocolLevel.Warning, ProtocolLevel.Info, ProtocolLevel.Info },
                         new[] { "error", "fatal", "none", "warning", "info", "INFO" }.Select(s => s.ToEnum(ProtocolLevel.Undefined)).ToArray());
            // Flag parts are looked up by key and OR-ed.
            Assert.Equal(Wb3000AuftragsartEnum.Kostenvoranschlag | Wb3000AuftragsartEnum.Gutschrift, "K | G".ToEnum<Wb3000AuftragsartEnum>(byKey: true));
            // Numeric parts separated by "|" are combined as well, and the expected member is
            // Beides.
            Assert.Equal(DatenherkunftEnum.Beides, "1 | 2 | 3".ToEnum<DatenherkunftEnum>());
            // A number of another integer type than the enum's own (byte, uint, int).
            Assert.Equal(AceType.SystemAudit, "2".CsvToEnum(AceType.AccessAllowed));
            Assert.Equal(ShowWindowEnum.Show, 5.ToEnum<ShowWindowEnum>());
            // A long is accepted for DayOfWeek, whose member of value 5 is Friday.
            Assert.Equal(DayOfWeek.Friday, 5L.ToEnum<DayOfWeek>());
        }

        [Fact]
        public void ZahlenBehaltenIhrenWert()
        {
            // Under de-DE the decimal separator is a comma, and these checks require 1.234 and
            // 12.345 to come back exactly, whether the input is a decimal, a double or a boxed
            // value.
            MitKultur("de-DE", "de-DE", () =>
                Assert.Equal(new decimal?[] { 1.234m, 1.234m, 1.234m, 12.345m },
                             new[] { 1.234m.ToDecimal(), ((object)1.234m).ToDecimal(), 1.234d.ToDecimal(), ((object)12.345d).ToDecimalNullable() }));
            // Regional format and UI language differ: written and read with one culture.
            MitKultur("de-CH", "de-DE", () =>
                Assert.Equal(new long?[] { 2, 3, 5 }, new long?[] { 2.000m.ToInt(), ((object)3.00m).ToLong(), 5.0m.ToByteNullable() }));
        }

        [Fact]
        public void GeboxteZeitenBleibenUnveraendert()
        {
            // The timestamp includes 500 milliseconds, so the exact equality check also covers the
            // sub-second part.
            var datum = new DateTime(2024, 2, 1, 13, 45, 10, 500);
            MitKultur("de-DE", "en-US", () =>
            {
                // One span is longer than a day (1 day 2:03:04) and the other is 30 hours; both
                // must come back unchanged from a boxed TimeSpan.
                Assert.Equal(new TimeSpan?[] { new TimeSpan(1, 2, 3, 4), TimeSpan.FromHours(30) },
                             new[] { ((object)new TimeSpan(1, 2, 3, 4)).ToTimeSpan(), ((object)TimeSpan.FromHours(30)).ToTimeSpanNullable() });
                Assert.Equal(new DateTime?[] { datum, datum }, new[] { ((object)datum).ToDateTime(), ((object)datum).ToDateTimeNullable() });
            });
        }
    }
}
