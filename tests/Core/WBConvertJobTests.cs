using System;
using System.Globalization;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using Xunit;

namespace Tests.Core
{
    public class WBConvertJobTests
    {
        [Fact]
        public void WandeltGuteWerteUndGibtBeiSchlechtenDenErsatzwert()
        {
            var de = new CultureInfo("de-DE");

            // Decimal separators are guessed from the text when no culture is given.
            Assert.Equal(new[] { 1234.56m, 1.5m, 1234567m, -7m },
                         new[] { "1.234,56".ToDecimal(), "1,5".ToDecimal(), "1.234.567".ToDecimal(), "-7".ToDecimal() });
            Assert.Equal(-1m, "1.23.4".ToDecimal(de, -1m));
            Assert.Null("zwölf".ToDecimalNullable());

            Assert.Equal(new DateTime(2024, 12, 31), "31.12.2024".ToDateTimeNullable(ci: de));
            Assert.Null("31.13.2024".ToDateTimeNullable(ci: de));
            Assert.Null("01.01.0001".ToDateTimeNullable(ci: de, minDateAsNull: true));

            Assert.Equal(new bool?[] { true, false, true, null, null },
                         new[] { "TRUE".ToBoolNullable(), "0".ToBoolNullable(), "ja".ToBoolNullable("ja"), "vielleicht".ToBoolNullable(), "  ".ToBoolNullable() });
            Assert.Equal(new[] { ProtocolLevel.Warning, ProtocolLevel.Error, ProtocolLevel.Info },
                         new[] { "warn".ToEnum(), "Error".ToEnum(), "Unsinn".ToEnum(ProtocolLevel.Info) });
            Assert.Equal(new[] { 42, 9 }, new[] { " 42".ToInt(), "4x2".ToInt(defaultValue: 9) });
            Assert.Equal(new TimeSpan(1, 2, 3), "1:02:03".ToTimeSpan());
        }
    }
}
