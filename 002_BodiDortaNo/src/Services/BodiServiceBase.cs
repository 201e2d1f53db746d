/*
 * Hosts a Windows service either under the service control manager or, when run interactively, as
 * a console program that calls OnStart through reflection and stops on Ctrl+X. The constructor
 * starts a one-second startup timer whose handler runs once: Cleanup(true), then scheduling of an
 * hourly timestamp timer, then InitializeService. The first timestamp tick is aligned to a slot
 * within the hour derived from the ServiceEnum value. Each tick logs memory use, runs
 * Cleanup(false) and the optional extra action, then re-arms for one hour. Subclasses override
 * StartService and ServiceEnum, because the sealed OnStart and OnStop only forward to StartService
 * and StopService.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.ServiceProcess;
using OBDATEC.Core;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Exceptions;
using OBDATEC.Trace;
using Timer = System.Timers.Timer;

namespace Bodi.DortaNo.Services
{
    public class BodiServiceBase : ServiceBase
    {
        /// <summary>
        /// Fires one second after construction; its handler disables and unhooks it, so startup
        /// initialization runs once.
        /// </summary>
        private readonly Timer m_StartupTimer;
        private Timer m_TimestampTimer;
        /// <summary>
        /// Starts as default(DateTime), so the first tick always sets it to today.
        /// </summary>
        private DateTime m_CurrentDate;
        /// <summary>
        /// Runs after Cleanup(false) on every timestamp tick; null means nothing extra.
        /// </summary>
        private readonly Action m_AdditionalTimestampTimerAction;

        protected Type WorkerTyp { get; }

        public static void Run(Type serviceType, Action configureAction)
        {
            // A null configureAction is skipped; otherwise it runs before anything is logged or
            // created.
            configureAction?.Invoke();

            WBProtocol.Log(ProtocolLevel.Always, () => string.Format("Starte {0}-Dienst {1}", serviceType, Environment.UserInteractive ? "INTERAKTIV" : "normal"));
            WBProtocol.Log(ProtocolLevel.Always, () => $"User: {WindowsIdentity.GetCurrent().Name}");
            // serviceType needs a parameterless constructor that Activator can call.
            var service = Activator.CreateInstance(serviceType);
            if (Environment.UserInteractive)
            {
                // If OnStart or Stop cannot be found, the interactive branch does nothing and Run
                // returns without starting.
                var startMethodInfo = serviceType.GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] {typeof(string[])}, null);
                var stopMethodInfo = serviceType.GetMethod("Stop", BindingFlags.Instance | BindingFlags.Public);
                if (startMethodInfo != null && stopMethodInfo != null)
                {
                    try
                    {
                        // The one-element array passes a single null as the args parameter.
                        startMethodInfo.Invoke(service, new object[1]);
                    }
                    catch (Exception e)
                    {
                        // A start failure is only logged, and the key loop still runs, so Ctrl+X
                        // is still needed to exit.
                        WBProtocol.Log(ProtocolLevel.Error, () => "Fehler bei startMethodInfo.Invoke: " + e.Message, e);
                    }

                    var abfrageStoppen = false;
                    do
                    {
                        // Keys are not echoed; every key except Ctrl+X is ignored.
                        var info = Console.ReadKey(true);
                        var controlX = (info.Modifiers & ConsoleModifiers.Control) == ConsoleModifiers.Control &&
                                       info.Key == ConsoleKey.X;
                        if (controlX)
                        {
                            abfrageStoppen = true;
                        }
                    } while (abfrageStoppen == false);
                    // ServiceBase.Stop ends in OnStop, which forwards to StopService.
                    stopMethodInfo.Invoke(service, null);
                    return;
                }
            }
            else
            {
                try
                {
                    Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                    if (service is ServiceBase serviceBase)
                    {
                        // Blocks until the service control manager stops the service.
                        ServiceBase.Run(serviceBase);
                    }
                    else
                    {
                        WBProtocol.Log(ProtocolLevel.Error, () => $"Konnte keinen {serviceType}-Dienst erzeugen.");
                    }
                }
                catch (Exception e)
                {
                    WBProtocol.Log(ProtocolLevel.Error, () => $"Fehler beim Starten des {serviceType}-Dienstes.", e);
                    // Rethrown after logging so the start failure still ends the process.
                    throw;
                }
            }
        }

        public BodiServiceBase(Type workerType, string serviceName, Action additionalTimestampTimerAction = null)
        {
            ServiceName = serviceName;
            WorkerTyp = workerType;
            m_AdditionalTimestampTimerAction = additionalTimestampTimerAction;

            // Only the service path changes the directory, which lets relative paths resolve to
            // the executable's folder.
            if (Environment.UserInteractive == false)
            {
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            }

            WBProtocol.Log(ProtocolLevel.Always, () => "Dienst " + ServiceName + " wird initialisiert, Arbeitsverzeichnis " + Environment.CurrentDirectory);
            m_StartupTimer = new Timer(1000);
            m_StartupTimer.Elapsed += StartupTimerElapsed;
            m_StartupTimer.Enabled = true;
        }

        /// <summary>
        /// Using this constructor is a compile error; it sets no service name and starts no timer.
        /// </summary>
        [Obsolete("Wird nur für den Visual Studio Designer benötigt", true)]
        public BodiServiceBase()
        {
        }

        protected virtual string Service => ServiceName;

        /// <summary>
        /// Read by InitializeTimestampTimer, which throws this exception when no subclass overrides
        /// the property.
        /// </summary>
        protected virtual ServiceEnum ServiceEnum =>
            throw new WBMethodNotOverridenException($"Die Property '{nameof(ServiceEnum)}' wurde nicht überschrieben.");

        /// <summary>
        /// onStart is true for the startup call and false for each hourly tick.
        /// </summary>
        protected virtual void Cleanup(bool onStart)
        { }

        protected virtual void InitializeService()
        {
            WBProtocol.Log(ProtocolLevel.Info, () => "Keine zeitgesteuerte Initialisierung des Dienstes nötig.");
        }

        protected sealed override void OnStart(string[] args)
        {
            StartService();
        }

        protected virtual void StartService()
        {
            throw new WBMethodNotOverridenException("Die Methode 'StartService' wurde nicht überschrieben.");
        }

        protected sealed override void OnStop()
        {
            StopService();
        }

        protected virtual void StopService()
        { }

        protected sealed override void OnShutdown()
        {
            WBProtocol.Log(ProtocolLevel.Always, () => "Der Rechner '" + Environment.MachineName + "' wird heruntergefahren.");
            base.OnShutdown();
        }

        /// <summary>
        /// The hour is split evenly among the ServiceEnum values. With the single value 0, the
        /// interval is floor(3600/1) = 3600 s and the slot is 0 s, the top of the hour. With four
        /// values, value 2 would get 1800 s: at 10:20 the first write is at 10:30, and at 10:40 it
        /// is at 11:30.
        /// </summary>
        private void InitializeTimestampTimer()
        {
            var anzahlServices = Enum.GetValues(typeof(ServiceEnum)).Length;
            var defaultInterval = Convert.ToInt32(Math.Floor(new TimeSpan(1, 0, 0).TotalSeconds / anzahlServices));
            var serviceInterval = (int) ServiceEnum * defaultInterval;
            var now = DateTimeProvider.Now();
            var writeTimestamp = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0).AddSeconds(serviceInterval);
            // If this hour's slot has already passed or is now, the first entry is pushed to the
            // same slot in the next hour. So the wait is never zero or negative.
            if (writeTimestamp <= now) { writeTimestamp = writeTimestamp.AddHours(1); }
            WBProtocol.Log(ProtocolLevel.Debug, () => $"Aktueller Zeitstempel wird stündlich ab '{writeTimestamp.TimeOfDay}' geschrieben, s. Log '{Service} aktiv.'.");
            // Uses a fresh Now(), so the wait is measured from the moment the timer is created.
            var waitTime = writeTimestamp.Subtract(DateTimeProvider.Now()).TotalMilliseconds;
            m_TimestampTimer = new Timer(waitTime);
            m_TimestampTimer.Elapsed += TimestampTimerElapsed;
            m_TimestampTimer.Enabled = true;
            // The mm:ss format shows only minutes and seconds, which is enough because the wait is
            // under an hour.
            WBProtocol.Log(ProtocolLevel.Debug, () => $@"Wartezeit bis zum ersten Schreiben des Zeitstempels: {TimeSpan.FromMilliseconds(waitTime):mm\:ss}");
        }

        private void TimestampTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            var currentProcess = Process.GetCurrentProcess();
            WBProtocol.Log(ProtocolLevel.Always, () => $"{Service} aktiv. MemoryUsage {currentProcess.PrivateMemorySize64:N} Bytes");
            // Disabled while the tick runs so no further Elapsed event fires until the work is
            // done.
            m_TimestampTimer.Enabled = false;

            if (m_CurrentDate.Equals(DateTimeProvider.Today()) == false) { m_CurrentDate = DateTimeProvider.Today(); }

            Cleanup(false);
            m_AdditionalTimestampTimerAction?.Invoke();

            // From here on, ticks come one hour after the previous tick's work ends, so they drift
            // later by that work's duration.
            m_TimestampTimer.Interval = 1000 * 60 * 60;
            m_TimestampTimer.Enabled = true;
        }

        private void StartupTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Without this, the timer would keep firing every second and repeat initialization.
            m_StartupTimer.Enabled = false;
            m_StartupTimer.Elapsed -= StartupTimerElapsed;

            WBProtocol.Log(ProtocolLevel.Info, () => "Zeitgesteuerte Initialisierung des Dienstes.");
            Cleanup(true);
            // If ServiceEnum is not overridden, this throws and InitializeService is not reached.
            InitializeTimestampTimer();
            InitializeService();
        }
    }
}
