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
            Assert.Equal("DA-ET", PfadIniSectionEnum.FabrikatEt.GetSection(FabrikatEnum.Nissan));
            Assert.Equal("DA", FabrikatEnum.Nissan.GetCalsalorFabrikatKuerzel());
            Assert.Equal(FabrikatEnum.Jalberex, "re".FromCalsalorFabrikatKuerzel());
            Assert.Equal(RequestEnum.JalberexBvm, SServiceIniSectionEnum.JalberexBvm.ToSchnittstelle());
            Assert.Equal(SServiceIniSectionEnum.JalberexBvm, RequestEnum.JalberexBvmRequest.ToSServiceSection());
            Assert.Equal("Das Objekt 'kunde' ist null.", MeldungEnum.ObjektNull.GetMeldung("kunde"));
            Assert.Equal("", MeldungEnum.Programmstart.GetMeldung());
            Assert.True(TriggerChangedEventEnum.ButtonDateiauswahl.IsButtonTrigger() && TriggerChangedEventEnum.KeyReturn.IsKeyTrigger()
                        && TriggerChangedEventEnum.DragDrop.IsEventTrigger() && TriggerChangedEventEnum.ContextMenu.IsContextMenuTrigger());
            Assert.False(TriggerChangedEventEnum.KeyReturn.IsButtonTrigger() || TriggerChangedEventEnum.DragDrop.IsKeyTrigger());
        }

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

        [LocalizedDescriptionDefinition("Auftragskopf", "Kopfzeile eines Auftrags")]
        public class Kopf
        {
        }

        [Fact]
        public void BeschreibtTypMemberUndEnumAlsObjekt()
        {
            Assert.Equal("Auftragskopf", typeof(Kopf).GetDescription());
            Assert.Equal("Kopfzeile eines Auftrags", typeof(Kopf).GetDefinition());
            Assert.Equal("RTC-ET", typeof(PfadIniSectionEnum).GetField("RtcEt").GetDescription());
            Assert.Equal("RTC-ET", new ViewColumnAttribute("Bereich", false, AspectToStringConverterEnum.GetDescription).AspectToStringConverter(PfadIniSectionEnum.RtcEt));
        }
    }
}
