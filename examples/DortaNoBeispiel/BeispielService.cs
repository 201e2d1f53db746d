/*
 * Minimal service on BodiServiceBase whose start, stop and initialization only write an Info log
 * entry. Main hands the type to Run together with a callback that sets up logging under the
 * assembly name.
 */
using Bodi.DortaNo.Services;
using OBDATEC.Core.Enums;
using OBDATEC.Trace;
using OBDATEC.Trace.Protocol;

namespace Bodi.DortaNo.Beispiel
{
    /// <summary>
    /// Example service on BodiServiceBase: it only logs what the base asks it to do.
    /// </summary>
    public class BeispielService : BodiServiceBase
    {
        /// <summary>
        /// The service name comes from nameof on the same enum member that ServiceEnum returns, so
        /// both stay in step; ZusaetzlicheAktion is handed over as the extra action.
        /// </summary>
        public BeispielService() : base(null, nameof(ServiceEnum.SymerioECommerce), ZusaetzlicheAktion)
        {
        }

        private static void ZusaetzlicheAktion()
        {
            WBProtocol.Log(ProtocolLevel.Info, () => "Zusätzliche Aktion zum Zeitstempel.");
        }

        protected override ServiceEnum ServiceEnum => ServiceEnum.SymerioECommerce;

        protected override void StartService()
        {
            WBProtocol.Log(ProtocolLevel.Info, () => $"Dienst {ServiceName} gestartet.");
        }

        protected override void StopService()
        {
            WBProtocol.Log(ProtocolLevel.Info, () => $"Dienst {ServiceName} gestoppt.");
        }

        protected override void InitializeService()
        {
            WBProtocol.Log(ProtocolLevel.Info, () => $"Dienst {ServiceName} initialisiert.");
        }

        public static void Main()
        {
            Run(typeof(BeispielService), () => WBProtocolConfig.ConfigureLogging(typeof(BeispielService).Assembly.GetName().Name, false, null));
        }
    }
}
