using System;
using System.Linq;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using Xunit;

namespace Tests.Core
{
    public class KalenderJobTests
    {
        [Fact]
        public void LandeskalenderKennenFeiertageArbeitstageUndAnteile()
        {
            var bayern = BundeslandDeEnum.Bayern.GetKalender();
            var berlin = BundeslandDeEnum.Berlin.GetKalender();

            // Ostern 2026 ist am 5. April: Karfreitag 3.4., Ostermontag 6.4., Fronleichnam 4.6.
            Assert.True(bayern.IstFeiertag(new DateTime(2026, 4, 3)));
            Assert.True(berlin.IstFeiertag(new DateTime(2026, 4, 6)));
            Assert.True(bayern.IstFeiertag(new DateTime(2026, 6, 4)));
            Assert.False(berlin.IstFeiertag(new DateTime(2026, 6, 4)));
            Assert.True(berlin.IstFeiertag(new DateTime(2026, 3, 8)));
            Assert.False(bayern.IstFeiertag(new DateTime(2026, 3, 8)));
            Assert.False(bayern.IstArbeitstag(new DateTime(2026, 6, 4)));
            Assert.True(berlin.IstArbeitstag(new DateTime(2026, 6, 4)));

            Assert.Equal(0.5m, bayern.ArbeitszeitAnteil(new DateTime(2026, 12, 24)));
            // A time of day keeps the share of 24 and 31 December.
            Assert.Equal(new[] { 0.5m, 0.5m }, new[] { bayern.ArbeitszeitAnteil(new DateTime(2026, 12, 24, 10, 0, 0)), bayern.ArbeitszeitAnteil(new DateTime(2026, 12, 31, 16, 30, 0)) });
            Assert.Equal(0m, bayern.ArbeitszeitAnteil(new DateTime(2026, 12, 25)));
            Assert.Equal(1m, bayern.ArbeitszeitAnteil(new DateTime(2026, 12, 23)));

            Assert.Equal(new DateTime(2026, 12, 28), bayern.AddArbeitstage(new DateTime(2026, 12, 24), 1));
            Assert.Equal(new DateTime(2026, 6, 3), bayern.AddArbeitstage(new DateTime(2026, 6, 5), -1));
            Assert.Equal(new DateTime(2026, 6, 4), berlin.AddArbeitstage(new DateTime(2026, 6, 5), -1));

            var beweglich = bayern.GetFeiertageComboboxListe().Cast<ComboBoxItem<FeiertagEnum>>().Select(i => i.Value).ToList();
            var fix = bayern.GetFeiertageComboboxListe(false, true).Cast<ComboBoxItem<FeiertagEnum>>().Select(i => i.Value).ToList();
            Assert.Equal(14, beweglich.Count);
            Assert.Equal(FeiertagEnum.Rosenmontag, beweglich.First());
            Assert.Contains(FeiertagEnum.BussUndBettag, beweglich);
            Assert.Equal(14, fix.Count);
            Assert.Equal(FeiertagEnum.Neujahr, fix.First());
            Assert.DoesNotContain(FeiertagEnum.KeinFeiertag, fix.Concat(beweglich));
        }

        [Theory]
        [InlineData(FeiertagEnum.Rosenmontag, 2024, "2024-02-12")]
        [InlineData(FeiertagEnum.Fronleichnam, 2024, "2024-05-30")]
        [InlineData(FeiertagEnum.BussUndBettag, 2024, "2024-11-20")]
        [InlineData(FeiertagEnum.ErsterAdvent, 2026, "2026-11-29")]
        [InlineData(FeiertagEnum.ErsterAdvent, 2022, "2022-11-27")]
        [InlineData(FeiertagEnum.Pfingstmontag, 2026, "2026-05-25")]
        public void BeweglicheFeiertageFolgenOsternUndAdvent(FeiertagEnum feiertag, int jahr, string datum)
        {
            Assert.Equal(DateTime.Parse(datum), feiertag.GetDatum(jahr));
        }

        [Fact]
        public void SachsenHatBussUndBettagBayernNicht()
        {
            Assert.True(BundeslandDeEnum.Sachsen.GetKalender().IstFeiertag(new DateTime(2026, 11, 18)));
            Assert.False(BundeslandDeEnum.Bayern.GetKalender().IstFeiertag(new DateTime(2026, 11, 18)));
        }
    }
}
