/*
 * Keeps process-wide copies of central configuration fetched from a remote service and refreshes
 * them on a timer. Current holds the settings read with GetConfiguration. Registered holds the
 * settings this process registers, which are sent with SynchronizeConfiguration and merged with
 * the reply. The static constructor loads both lists and starts the timer. Each tick reloads,
 * raises ConfigurationReloaded and restarts the timer, unless StopTimer was called or
 * IntervalPollingStop has passed since the first successful load.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Timers;
using Framework.Configuration.ManagerServiceReference;
using Framework.Extensions;

namespace Framework.Configuration
{

    public static class ServiceConfiguration
    {
        public static event Action ConfigurationReloaded;

        /// <summary>
        /// The polling timer also serves as the lock that orders StartTimer against StopTimer.
        /// </summary>
        static Timer PipelineTimer { get; set; }
        static object OverwriteLock { get; set; }

        /// <summary>
        /// This is set only once, at the first load that yields a non-empty Current, and polling
        /// time is measured from it.
        /// </summary>
        static DateTime? LastSuccessfulLoadedTime { get; set; }
        static bool TimerStopped { get; set; }

        static ServiceConfiguration()
        {
            Initialize();
        }

        internal static void Initialize()
        {
            OverwriteLock = new object();
            PipelineTimer = new Timer();
            // The first interval comes from local settings; later ticks read the interval from
            // ConfiguredSettings.
            PipelineTimer.Interval = Settings.Default.IntervalCentralConfigTimer.TotalMilliseconds;
            PipelineTimer.Elapsed += PipelineTimer_Elapsed;
            LoadServiceConfigurations();
            PipelineTimer.Start();
        }

        public static void NotifyConfigurationReload()
        {
            if (ConfigurationReloaded != null)
                ConfigurationReloaded();
        }

        public static void StopTimer()
        {
            // Locked with StartTimer, so a tick that is loading does not restart the timer afterwards.
            lock (PipelineTimer)
            {
                TimerStopped = true;
                PipelineTimer.Stop();
                PipelineTimer.Enabled = false;
            }
        }

        internal static void PipelineTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!Settings.Default.EnableCentralConfig) return;

            // Stopping the timer first keeps a new tick from overlapping a slow load.
            PipelineTimer.Stop();
            LoadServiceConfigurations();

            if (ConfigurationReloaded != null)
                ConfigurationReloaded();

            var pollingStopInterval = ConfiguredSettings.IntervalPollingStop;
            // Polling ends once the time since the first successful load exceeds a positive limit.
            // With a 10 minute limit, a tick 11 minutes after that load returns without
            // restarting. A zero limit, or no successful load yet, keeps polling.
            if (LastSuccessfulLoadedTime != null && pollingStopInterval > TimeSpan.Zero)
            {
                if (DateTime.UtcNow - LastSuccessfulLoadedTime.Value > pollingStopInterval)
                    return;
            }

            PipelineTimer.Interval = ConfiguredSettings.IntervalCentralConfigTimer.TotalMilliseconds;
            StartTimer();
        }

        static void StartTimer()
        {
            lock (PipelineTimer)
                if (!TimerStopped) PipelineTimer.Start();
        }

        public static List<ConfiguredSetting> Current { get; internal set; }
        public static List<ConfiguredSetting> Registered { get; internal set; }

        public static T Get<T>(SettingType key, T defaultValue = default(T))
        {
            if (!Settings.Default.EnableCentralConfig) return defaultValue;
            // The first read loads synchronously. If that load fails, Current stays null and
            // GetValueOrDefault returns defaultValue.
            if (Current == null)
                LoadServiceConfigurations();

            return Current.GetValueOrDefault(key.ToString(), null, defaultValue);
        }

        public static T Get<T>(SharedSettingTypes key, T defaultValue = default(T))
        {
            if (!Settings.Default.EnableCentralConfig) return defaultValue;
            // Registered values are scoped to this process, so lookups filter on the
            // machine/process identity string.
            CurrentProcess = CurrentProcess ?? EnvironmentProvider.CachedExecutingProcess;
         
            if (Registered == null)
                LoadServiceConfigurations();

            lock (OverwriteLock = OverwriteLock ?? new object())
                return Registered.GetValueOrDefault(key.ToString(), CurrentProcess, defaultValue);
        }

        public static void LoadServiceConfigurations()
        {
            if (!Settings.Default.EnableCentralConfig) return;
            LoadServiceConfiguration();
            LoadRegisteredConfiguration();

            if (LastSuccessfulLoadedTime == null && Current != null && Current.Count > 0)
                LastSuccessfulLoadedTime = GetCurrentTime();

        }

        public static DateTime GetCurrentTime()
        {
            return DateTime.UtcNow;
        }

        static void LoadRegisteredConfiguration()
        {
            MonitorServiceWorkClient client = null;
            try
            {
                // Registered starts as an empty list if needed, so a first synchronization with
                // nothing registered still fetches the service's list.
                Registered = Registered ?? new List<ConfiguredSetting>();
                client = new MonitorServiceWorkClient(new BasicHttpBinding(), new EndpointAddress("http://localhost/managerapi"));
                ConfigurationRequest request;
                // The request is built under the lock, but the service call runs outside it, so
                // Register and Get are not blocked during the round trip.
                lock (OverwriteLock = OverwriteLock ?? new object())
                    request = Registered.ToRequest();
                var responseRegistered = client.SynchronizeConfiguration(request);

                lock (OverwriteLock = OverwriteLock ?? new object())
                {
                    // Returned settings update matching entries in place and add new ones; entries
                    // the service did not return are kept.
                    Registered = Registered.Consolidate(responseRegistered.Settings);
                }
                client.Close();
            }
            catch (Exception ex)
            {
                // Abort is used instead of Close after a failure, because closing a faulted WCF
                // channel can itself throw.
                if (client != null) client.Abort();
                Trace.TraceWarning("Unable to reach central configuration service. " + ex.Message);
            }
        }

        public static void LoadServiceConfiguration()
        {
            MonitorServiceWorkClient client = null;
            try
            {
                client = new MonitorServiceWorkClient(new BasicHttpBinding(), new EndpointAddress("http://localhost/managerapi"));
                var response = client.GetConfiguration();

                lock (OverwriteLock = OverwriteLock ?? new object())
                {
                    Current = response.ToSettings();
                }
                client.Close();
            }
            catch (Exception ex)
            {
                if (client != null) client.Abort();
                Trace.TraceWarning("Unable to reach central configuration service. " + ex.Message);
            }
        }

        public static string CurrentProcess { get; set; }

        public static void Register(SharedSettingTypes settingType, object value)
        {
            if (!Settings.Default.EnableCentralConfig) return;

            try
            {
                var setting = new ConfiguredSetting { Key = settingType.ToString(), Value = value };
                CurrentProcess = CurrentProcess ?? EnvironmentProvider.CachedExecutingProcess;

                if (CurrentProcess == null) return;

                setting.ServiceType = setting.ServiceType ?? CurrentProcess;
                var isNew = false;
                lock (OverwriteLock = OverwriteLock ?? new object())
                {
                    Registered = Registered ?? new List<ConfiguredSetting>();
                    // Lookup compares only key and service type, so a repeat registration
                    // overwrites the stored value.
                    var exists = Registered.FirstOrDefault(x => x != null && x.Lookup(setting));

                    if (exists == null)
                    {
                        Registered.Add(setting);
                        isNew = true;
                    }
                    else
                    {
                        exists.Value = setting.Value;
                    }
                }

                // Only a newly added setting triggers an immediate synchronization; a changed
                // value is sent with the next one.
                if (isNew)
                    LoadRegisteredConfiguration();
            }
            catch (Exception ex)
            {
                Trace.TraceWarning("Unable to reach central configuration service. " + ex.Message);
            }
        }
    }
}
