/*
 * Tests that Ergebnis collects ok results, warnings and errors and reports flags, counts and
 * joined texts from them. Entries are added in steps, and the state is checked after each step. A
 * second test checks that an alive progress event is neither finished nor carries a percentage.
 */
using System;
using OBDATEC.Core.Events;
using OBDATEC.Core.Interfaces;
using OBDATEC.Core.Objekte;
using Xunit;

namespace Tests.Core
{
    public class ErgebnisJobTests
    {
        [Fact]
        public void SammeltFehlerUndWarnungenUndGibtTexte()
        {
            var ergebnis = new Ergebnis();
            // The cast picks the Add overload for ok results.
            ergebnis.Add((IWBErgebnisOk)new WBErgebnisOk("gespeichert"));
            Assert.True(ergebnis.IstFehlerfrei());
            // With false the ok text comes after the fixed prefix "Operation erfolgreich. ".
            Assert.Equal("Operation erfolgreich. gespeichert", ergebnis.GetText(false));

            ergebnis.Add(new WBWarnung("Preis fehlt"));
            Assert.True(ergebnis.HatWarnung());
            Assert.False(ergebnis.HatFehler());

            ergebnis.Add(new WBObjektNullFehler("kunde"));
            ergebnis.Add(new WBPflichtfeldFehler(new[] { new WBFeldFehler("Name", ""), new WBFeldFehler("Ort", null) }));
            ergebnis.Add((IWBErgebnisOk)new WBErgebnisOk("zu spät"));

            Assert.True(ergebnis.HatFehler());
            Assert.Equal(2, ergebnis.AnzahlFehler);
            Assert.Equal(3, ergebnis.AnzahlWarnungen);
            Assert.Equal(4, ergebnis.GetCount());
            var nl = Environment.NewLine;
            // Errors are joined by new lines. The required-field error puts its heading on one
            // line and the field names, joined by ", ", on the next, and an empty value and a null
            // value both count as not filled.
            Assert.Equal("Das Objekt 'kunde' ist null." + nl + "Folgende Pflichtfelder sind nicht gefüllt:" + nl + "Name, Ort",
                         ergebnis.GetFehlertext());
            Assert.Equal("Preis fehlt", ergebnis.GetWarnungstext());
            // With true there is no prefix, and only the first ok text appears, not the later "zu
            // spät".
            Assert.Equal("gespeichert", ergebnis.GetText(true));
            // With a null text only the prefix is left, including its trailing space.
            Assert.Equal("Operation erfolgreich. ", new WBErgebnisOk<string>(null, null).ToString());
        }

        [Fact]
        public void LebenszeichenIstNichtFertig()
        {
            // The argument 5 is not a percentage: Prozent stays 0 and Fertig stays false.
            ReportProgressEventArgs lebenszeichen = ReportProgressEventArgs.ReportProgressAlive(5);
            Assert.False(lebenszeichen.Fertig);
            Assert.Equal(0M, lebenszeichen.Prozent);
        }
    }
}
