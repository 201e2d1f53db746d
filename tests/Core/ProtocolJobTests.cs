using System;
using System.Collections.Generic;
using System.Linq;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.JSON;
using Xunit;

namespace Tests.Core
{
    [CollectionDefinition("CoreProtocolProvider", DisableParallelization = true)]
    public class CoreProtocolProviderCollection
    {
    }

    /// <summary>
    /// Swaps the global provider, so it runs alone.
    /// </summary>
    [Collection("CoreProtocolProvider")]
    public class ProtocolJobTests
    {
        [Fact]
        public void CoreCodeProtokolliertUeberDenProvider()
        {
            var provider = new DefaultProtocolProvider();
            var vorher = CoreProtocolProvider.Provider;
            CoreProtocolProvider.Provider = provider;
            try
            {
                var von = DateTime.Now;
                Assert.Null("{\"kaputt\":".FromJson<Dictionary<string, int>>());
                Assert.Equal(DateTime.MinValue, ((FeiertagEnum)999).GetDatum(2024));
                ((IDisposable)null).InitialisierenVonVorlage<IDisposable>(null);
                var bis = DateTime.Now;

                var eintraege = provider.LogQueue.ToList();
                var fehler = eintraege.Single(e => e.CallingMethodName == "FromJson");
                Assert.Equal(ProtocolLevel.Error, fehler.Level);
                Assert.Equal("JsonExtensions", fehler.CallingMethodClass);
                Assert.InRange(fehler.Zeitstempel, von.AddSeconds(-1), bis.AddSeconds(1));
                Assert.Contains("{\"kaputt\":", fehler.GetMessage());
                Assert.NotNull(fehler.Exception);

                // An unknown holiday is reported through Diagnostics.WBDebug.
                var warnung = eintraege.Single(e => e.GetMessage() == "Unbekannter Feiertag: 999");
                Assert.Equal(ProtocolLevel.Warning, warnung.Level);
                // WBDebug entries name the code that called HaltMal or Assert.
                Assert.Equal(new[] { "FeiertagEnumExtensions", "GetDatum" }, new[] { warnung.CallingMethodClass, warnung.CallingMethodName });
                Assert.Equal("GenericExtensions", eintraege.Single(e => e.CallingMethodName == "InitialisierenVonVorlage").CallingMethodClass);
                Assert.True(warnung.Zeitstempel >= fehler.Zeitstempel);
            }
            finally
            {
                CoreProtocolProvider.Provider = vorher;
            }
        }

        /// <summary>
        /// Application.UseWaitCursor is global too.
        /// </summary>
        [Fact]
        public void VerschachtelterWaitCursorBeendetDenAeusserenNicht()
        {
            using (new WaitCursor(null))
            {
                using (new WaitCursor(null))
                {
                }
                Assert.True(System.Windows.Forms.Application.UseWaitCursor);
            }
            Assert.False(System.Windows.Forms.Application.UseWaitCursor);
        }
    }
}
