/*
 * Tests the service base class through two small subclasses: one records which override hooks run,
 * and one overrides nothing. A fixed clock is injected through the static DateTimeProvider to
 * check where the hourly timestamp timer fires, and private members are reached by reflection.
 * Because the clock is global, the class sits in a collection that never runs in parallel with
 * others.
 */
using System;
using System.Reflection;
using System.Threading;
using Bodi.DortaNo.Services;
using OBDATEC.Core;
using OBDATEC.Core.Exceptions;
using OBDATEC.Core.Interfaces;
using Xunit;
using Timer = System.Timers.Timer;

namespace Tests.DortaNo
{
    /// <summary>
    /// DisableParallelization keeps this collection from running at the same time as any other test
    /// collection, so no other test sees the fixed clock.
    /// </summary>
    [CollectionDefinition("DateTimeProvider", DisableParallelization = true)]
    public class DateTimeProviderCollection
    {
    }

    [Collection("DateTimeProvider")]
    public class BodiServiceBaseTests
    {
        /// <summary>
        /// A clock that returns the instant given to its constructor; UtcNow converts that instant
        /// as a local time.
        /// </summary>
        private class FesteZeit : IDateTimeProvider
        {
            private readonly DateTime m_Jetzt;
            public FesteZeit(DateTime jetzt) => m_Jetzt = jetzt;
            public DateTime Now() => m_Jetzt;
            public DateTime UtcNow() => m_Jetzt.ToUniversalTime();
            public DateTime Today() => m_Jetzt.Date;
        }

        private class TestService : BodiServiceBase
        {
            /// <summary>
            /// Each overridden hook appends its name here, so tests can check which hooks ran and
            /// in what order.
            /// </summary>
            public string Aufrufe = "";
            public TestService(Action aktion = null) : base(null, "TestService", aktion) { }
            protected override ServiceEnum ServiceEnum => ServiceEnum.SymerioECommerce;
            protected override void StartService() => Aufrufe += "Start;";
            protected override void StopService() => Aufrufe += "Stop;";
            protected override void InitializeService() => Aufrufe += "Init;";
        }

        private class OhneOverrides : BodiServiceBase
        {
            public OhneOverrides() : base(null, "OhneOverrides", null) { }
        }

        private static object Feld(object service, string name) =>
            typeof(BodiServiceBase).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service);

        [Theory]
        [InlineData(10, 20, 30, 2370)]
        [InlineData(11, 0, 0, 3600)]   // exactly on the slot: the next hour's slot, not a wait of 0
        public void ZeitstempelKommtZumSlotDerStundeNieInDerVergangenheit(int stunde, int minute, int sekunde, int warteSekunden)
        {
            DateTimeProvider.Provider = new FesteZeit(new DateTime(2026, 12, 13, stunde, minute, sekunde));
            try
            {
                var aktionen = 0;
                var service = new TestService(() => aktionen++);
                Timer timer = null;
                // The timer field is polled for up to 5 seconds (50 tries, 100 ms apart), since it
                // may not be set yet when the constructor returns.
                for (var i = 0; i < 50 && (timer = (Timer) Feld(service, "m_TimestampTimer")) == null; i++) Thread.Sleep(100);

                Assert.NotNull(timer);
                // SymerioECommerce is the only member, value 0: its slot is the full hour, so 11:00:00 (12:00:00).
                Assert.Equal(TimeSpan.FromSeconds(warteSekunden).TotalMilliseconds, timer.Interval);
                // Construction has run only the initialization hook; Start has not been called.
                Assert.Equal("Init;", service.Aufrufe);

                // Each tick runs the additional action; from then on the ticks are an hour apart.
                typeof(BodiServiceBase).GetMethod("TimestampTimerElapsed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, new object[] {null, null});
                Assert.Equal(1, aktionen);
                Assert.Equal(TimeSpan.FromHours(1).TotalMilliseconds, timer.Interval);
                // Disposing the timer stops it from firing after the test has reset the clock.
                timer.Dispose();
            }
            finally
            {
                DateTimeProvider.Provider = null;
            }
        }

        [Fact]
        public void StartUndStopLaufenDurchDieBasisklasse()
        {
            var service = new TestService();
            // OnStart is protected, so it is invoked by reflection with one null argument; Stop is
            // public.
            typeof(TestService).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, new object[1]);
            service.Stop();

            Assert.StartsWith("Start;", service.Aufrufe);
            Assert.Contains("Stop;", service.Aufrufe);
        }

        [Fact]
        public void NichtUeberschriebenWirftWBMethodNotOverridenException()
        {
            var service = new OhneOverrides();
            // Reflection wraps whatever the invoked method throws in TargetInvocationException, so
            // the inner exception is the one checked.
            var start = Assert.Throws<TargetInvocationException>(() =>
                typeof(BodiServiceBase).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, new object[1]));
            Assert.IsType<WBMethodNotOverridenException>(start.InnerException);

            // The ServiceEnum property also throws when a subclass does not override it.
            var serviceEnum = Assert.Throws<TargetInvocationException>(() =>
                typeof(BodiServiceBase).GetProperty("ServiceEnum", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service));
            Assert.IsType<WBMethodNotOverridenException>(serviceEnum.InnerException);
        }
    }
}
