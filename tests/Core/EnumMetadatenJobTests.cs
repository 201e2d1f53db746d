/*
 * Tests that the extension methods on the Core enums turn members into texts, ini sections, short
 * codes, rights and related members, and turn texts back into members. Most tests only call static
 * extension methods and compare with fixed values, so they share no state.
 * DienstKenntSectionUndServer first writes a Calsalor.INI, pfad.ini and sservice.ini into a fresh
 * temp folder, because GetServer reads the service's section of company 1's sservice.ini through a
 * CalsalorIni made on that folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using OBDATEC.Core;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using Xunit;

namespace Tests.Core
{
    public class EnumMetadatenJobTests
    {
        [Fact]
        public void LiefertBeschreibungenFabrikateRechteUndMeldungen()
        {
            Assert.Equal("RTC-ET", PfadIniSectionEnum.RtcEt.GetDescription());
            Assert.Equal("BVM", RequestEnum.JalberexBvm.GetDescription(true));
            // The expected section begins with the same short code that the next assertion expects
            // for this make, so both values have to change together.
            Assert.Equal("DA-ET", PfadIniSectionEnum.FabrikatEt.GetSection(FabrikatEnum.Nissan));
            Assert.Equal("DA", FabrikatEnum.Nissan.GetCalsalorFabrikatKuerzel());
            // The short code is passed in lower case here, so the reverse lookup must accept that
            // casing.
            Assert.Equal(FabrikatEnum.Jalberex, "re".FromCalsalorFabrikatKuerzel());
            // The section maps to the interface member JalberexBvm, while the next line maps the
            // request member JalberexBvmRequest to the same section, so a request and its
            // interface share one section.
            Assert.Equal(RequestEnum.JalberexBvm, SServiceIniSectionEnum.JalberexBvm.ToSchnittstelle());
            Assert.Equal(SServiceIniSectionEnum.JalberexBvm, RequestEnum.JalberexBvmRequest.ToSServiceSection());
            // The argument is placed inside the message text, quoted in single quotes.
            Assert.Equal("Das Objekt 'kunde' ist null.", MeldungEnum.ObjektNull.GetMeldung("kunde"));
            // Programmstart without an argument is expected to give an empty string.
            Assert.Equal("", MeldungEnum.Programmstart.GetMeldung());
            // Each trigger is checked against its own group only; the next assertion checks that
            // two of them are not placed in a second group.
            Assert.True(TriggerChangedEventEnum.ButtonDateiauswahl.IsButtonTrigger() && TriggerChangedEventEnum.KeyReturn.IsKeyTrigger()
                        && TriggerChangedEventEnum.DragDrop.IsEventTrigger() && TriggerChangedEventEnum.ContextMenu.IsContextMenuTrigger());
            Assert.False(TriggerChangedEventEnum.KeyReturn.IsButtonTrigger() || TriggerChangedEventEnum.DragDrop.IsKeyTrigger());
        }

        /// <summary>
        /// Each row gives a request, its interface and its maker; Unbekannt marks where there is
        /// none. For example, JalberexBvmRequest goes to JalberexBvm and then to Jalberex, while
        /// Dispatcher is its own interface with the maker Wb. The maker member Jalberex has no
        /// interface but is its own maker, and KonfigurationSchreiben has neither.
        /// </summary>
        [Theory]
        [InlineData(RequestEnum.Dispatcher, RequestEnum.Dispatcher, RequestEnum.Wb)]
        [InlineData(RequestEnum.Wb3000GetOrder, RequestEnum.Wb3000, RequestEnum.Wb)]
        [InlineData(RequestEnum.JalberexBvmRequest, RequestEnum.JalberexBvm, RequestEnum.Jalberex)]
        [InlineData(RequestEnum.JalberexPartsBestellung, RequestEnum.JalberexParts, RequestEnum.Jalberex)]
        [InlineData(RequestEnum.JalberexDhsGetData, RequestEnum.JalberexDhs, RequestEnum.Jalberex)]
        [InlineData(RequestEnum.PSAValdariaGetCustomer, RequestEnum.PSAValdaria, RequestEnum.Unbekannt)]
        [InlineData(RequestEnum.NextTeilekatalogSenden, RequestEnum.NextTeilekatalog, RequestEnum.Unbekannt)]
        [InlineData(RequestEnum.ProtokollKonfigurationEditieren, RequestEnum.SchnittstellenKonfiguration, RequestEnum.Unbekannt)]
        [InlineData(RequestEnum.KonfigurationSchreiben, RequestEnum.Unbekannt, RequestEnum.Unbekannt)]
        [InlineData(RequestEnum.Jalberex, RequestEnum.Unbekannt, RequestEnum.Jalberex)]
        public void RequestKenntSchnittstelleUndHersteller(RequestEnum request, RequestEnum schnittstelle, RequestEnum hersteller)
        {
            Assert.Equal(schnittstelle, request.GetSchnittstelle());
            Assert.Equal(hersteller, request.GetHersteller());
        }

        /// <summary>
        /// The rows rank the rights Demo, Lesen, Schreiben, Verwalten, and each right grants every
        /// right below it. Demo grants none of the three.
        /// </summary>
        [Theory]
        [InlineData(DialogRechtEnum.Schreiben, true, true, false)]
        [InlineData(DialogRechtEnum.Lesen, true, false, false)]
        [InlineData(DialogRechtEnum.Demo, false, false, false)]
        [InlineData(DialogRechtEnum.Verwalten, true, true, true)]
        public void DialogRechtSchliesstNiedrigereRechteEin(DialogRechtEnum recht, bool lesen, bool schreiben, bool verwalten)
        {
            Assert.Equal(lesen, recht.DarfLesen());
            Assert.Equal(schreiben, recht.DarfSchreiben());
            Assert.Equal(verwalten, recht.DarfVerwalten());
        }

        /// <summary>
        /// The nested class exists only to carry this attribute, whose first text is read back as
        /// the description and whose second as the definition.
        /// </summary>
        [LocalizedDescriptionDefinition("Auftragskopf", "Kopfzeile eines Auftrags")]
        public class Kopf
        {
        }

        [Fact]
        public void BeschreibtTypMemberUndEnumAlsObjekt()
        {
            Assert.Equal("Auftragskopf", typeof(Kopf).GetDescription());
            Assert.Equal("Kopfzeile eines Auftrags", typeof(Kopf).GetDefinition());
            // GetDescription also works on the FieldInfo of an enum member and gives the same text
            // as on the member itself.
            Assert.Equal("RTC-ET", typeof(PfadIniSectionEnum).GetField("RtcEt").GetDescription());
            // A column built with the GetDescription converter turns an enum value into its
            // description, the same text the direct call returns.
            Assert.Equal("RTC-ET", new ViewColumnAttribute("Bereich", false, AspectToStringConverterEnum.GetDescription).AspectToStringConverter(PfadIniSectionEnum.RtcEt));
        }

        [Fact]
        public void TextUndEnumHinUndZurueck()
        {
            // Converting to the Valdaria text and back must give the starting member.
            Assert.Equal(ArbeitsbereichEnum.DellenDruecken, ArbeitsbereichEnum.DellenDruecken.ToValdariaArbeitsbereich().FromValdariaArbeitsbereich());
            Assert.Equal(AnredeEnum.Firma, AnredeEnum.Firma.GetDescription().ToAnredeEnum());
            // The two arrays are compared pair by pair, so their order must match. Some codes
            // differ from the member names, for example "E2E" gives Bridge and "HSTIMP" gives
            // Herstellerimport.
            Assert.Equal(new[] { SchedulerSchnittstelleEnum.Ddc, SchedulerSchnittstelleEnum.Herstellerimport, SchedulerSchnittstelleEnum.Parex, SchedulerSchnittstelleEnum.Analyse,
                                 SchedulerSchnittstelleEnum.Dft, SchedulerSchnittstelleEnum.Bridge, SchedulerSchnittstelleEnum.FordDataHub },
                         new[] { "DDC", "HSTIMP", "PAREX", "ANA", "DFT", "E2E", "DCDS" }.Select(code => code.FromText()).ToArray());
            // An unknown key or text gives Unbekannt and does not throw.
            Assert.Equal(SchedulerNachrichtStatusEnum.Unbekannt, "Z".KeyToSchedulerNachrichtStatusEnum());
            Assert.Equal(SchedulerNachrichtStatusEnum.Unbekannt, "Zzz".TextToSchedulerNachrichtStatusEnum());
            // The company number "3" comes back as two digits in front of the setting name.
            Assert.Equal("03-SERVERPFAD", PfadIniSettingEnum.Serverpfad.GetSchluessel("3"));
        }

        [Fact]
        public void EMailKanalUndExakteZeitspanne()
        {
            // Assert.Single fails unless the EMail channel maps to exactly one address type, and
            // it returns that element for the comparison.
            Assert.Equal(AdresstypEnum.EMail, Assert.Single(BevorzugterKontaktkanalEnum.EMail.GetKontaktkanaele()));
            // The separator is read from the current UI culture, so the expected text matches on
            // any culture.
            var sep = CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            // 10,500,000 ticks are 1.05 seconds, which the exact format shows as "00:00:01", the
            // separator and seven fraction digits "0500000".
            Assert.Equal("00:00:01" + sep + "0500000", AspectToStringConverterEnum.TimeSpanHhhMmSsExact.GetAspectToStringConverter()(TimeSpan.FromTicks(10500000)));
            // Minus 90 minutes keeps its sign and shows as one hour thirty, "-01:30".
            Assert.Equal("-01:30", AspectToStringConverterEnum.TimeSpanHhMm.GetAspectToStringConverter()(TimeSpan.FromMinutes(-90)));
        }

        /// <summary>Each service reads ipintern from its own section of company 1's sservice.ini.</summary>
        [Theory]
        [InlineData(DiensteEnum.JalberexVmf, SServiceIniSectionEnum.JalberexVmf, "127.0.0.28")]
        [InlineData(DiensteEnum.JalberexAoc, SServiceIniSectionEnum.JalberexAoc, "127.0.0.29")]
        [InlineData(DiensteEnum.JalberexDhs, SServiceIniSectionEnum.JalberexDhs, "127.0.0.30")]
        [InlineData(DiensteEnum.ToyotaBridge, SServiceIniSectionEnum.ToyotaBridge, "127.0.0.31")]
        [InlineData(DiensteEnum.FordDataHub, SServiceIniSectionEnum.FordDataHub, "127.0.0.32")]
        public void DienstKenntSectionUndServer(DiensteEnum dienst, SServiceIniSectionEnum section, string server)
        {
            // A Guid in the folder name gives every row its own folder. The folders are not
            // deleted afterwards.
            var root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "core-files-" + Guid.NewGuid().ToString("N"))).FullName;
            // Calsalor.INI points the server folder at root, and pfad.ini points company 1 at root
            // too, so sservice.ini is looked up in this same folder.
            File.WriteAllText(Path.Combine(root, "Calsalor.INI"), $"[PFADSERVER]\nSERVERPFAD={root}\n");
            File.WriteAllText(Path.Combine(root, "pfad.ini"), $"[ROOTSERVER]\n01-SERVERPFAD={root}\n");
            // Each section name here must be the name that the row's SServiceIniSectionEnum member
            // stands for, or GetServer finds no ipintern and the row fails.
            File.WriteAllText(Path.Combine(root, "sservice.ini"),
                              "[VMF]\nipintern=127.0.0.28\n[AOC]\nipintern=127.0.0.29\n[DHS]\nipintern=127.0.0.30\n[E2E]\nipintern=127.0.0.31\n[DCDS]\nipintern=127.0.0.32\n");

            Assert.Equal(section, dienst.GetSServiceIniSection());
            Assert.Equal(server, dienst.GetServer(CalsalorIni.Erzeuge(root)));
        }
    }
}
