using System;
using System.Linq;
using System.Threading;
using Framework.Configuration.ManagerServiceReference;
using ManagerApi;
using Xunit;

namespace Framework.Configuration.Tests
{
    /// <summary>
    /// Starts the stand-in manager API on http://localhost/managerapi for the tests of this class.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        public StandInFixture()
        {
            // The timer's ticks make blocking WCF calls on the thread pool; enough threads keep a tick
            // from waiting a second for the pool to grow.
            ThreadPool.SetMinThreads(8, 8);
            Service = new ManagerApiService();
            Service.Start();
        }

        public ManagerApiService Service { get; private set; }

        public void Dispose()
        {
            Service.Stop();
        }
    }

    public class CentralConfigurationTests : IClassFixture<StandInFixture>
    {
        readonly ManagerApiService service;

        public CentralConfigurationTests(StandInFixture fixture)
        {
            service = fixture.Service;
        }

        /// <summary>
        /// A later put of the same name replaces the earlier value, as the second test relies on
        /// when it puts MachinePCMDevice twice.
        /// </summary>
        void PutCentral(string name, object value)
        {
            service.Put(service.Central, new Setting { Name = name, Value = value });
        }

        [Fact]
        public void CentralValuesOverrideLocalOnesAndAStoppedServiceLeavesLocalOnes()
        {
            PutCentral("MachinePCMCoach", "coach.central");
            PutCentral("EnableLogDebugs", true);
            PutCentral("PortPCMSvc", 8081);
            PutCentral("TimeoutWCFCommand", TimeSpan.FromMinutes(2));
            // Current is cleared after the puts so the following getters show the values just put;
            // DBServerPCM was never put and keeps its local empty default.
            ServiceConfiguration.Current = null;

            Assert.Equal("coach.central", ConfiguredSettings.MachinePCMCoach);
            Assert.True(ConfiguredSettings.EnableLogDebugs);
            Assert.Equal(8081, ConfiguredSettings.PortPCMSvc);
            Assert.Equal(TimeSpan.FromMinutes(2), ConfiguredSettings.TimeoutWCFCommand);
            Assert.Equal("", ConfiguredSettings.DBServerPCM);

            service.Stop();
            try
            {
                ServiceConfiguration.Current = null;
                Assert.Equal("", ConfiguredSettings.MachinePCMCoach);
                Assert.False(ConfiguredSettings.EnableLogDebugs);
            }
            finally
            {
                service.Start();
            }
        }

        [Fact]
        public void LoadServiceConfigurationsBringsAChangedValue()
        {
            PutCentral("MachinePCMDevice", "device.first");
            ServiceConfiguration.LoadServiceConfigurations();
            Assert.Equal("device.first", ConfiguredSettings.MachinePCMDevice);

            PutCentral("MachinePCMDevice", "device.second");
            Assert.Equal("device.first", ConfiguredSettings.MachinePCMDevice);
            ServiceConfiguration.LoadServiceConfigurations();
            Assert.Equal("device.second", ConfiguredSettings.MachinePCMDevice);
        }

        [Fact]
        public void SharedSettingsAreRegisteredSynchronizedAndRead()
        {
            // Clearing Registered and seeding a registered setting for this process lets Get
            // return QueueTransport although this process never registered it.
            ServiceConfiguration.Registered = null;
            service.Put(service.Registered, new Setting { Name = "QueueTransport", Value = "Msmq", ServiceName = EnvironmentProvider.CachedExecutingProcess });

            ServiceConfiguration.Register(SharedSettingTypes.Product, "Suite");

            Assert.Equal(EnvironmentProvider.CachedExecutingProcess, ServiceConfiguration.CurrentProcess);
            Assert.Equal("Suite", StoredValue("Product"));
            Assert.Equal("Suite", ServiceConfiguration.Get(SharedSettingTypes.Product, ""));
            Assert.Equal("Msmq", ServiceConfiguration.Get(SharedSettingTypes.QueueTransport, ""));

            ServiceConfiguration.Register(SharedSettingTypes.Product, "Suite 2");
            Assert.Equal("Suite 2", ServiceConfiguration.Get(SharedSettingTypes.Product, ""));
            Assert.Equal("Suite", StoredValue("Product"));

            ServiceConfiguration.LoadServiceConfigurations();
            Assert.Equal("Suite 2", StoredValue("Product"));
        }

        /// <summary>
        /// Single throws unless exactly one registered entry for this process has the name, so a
        /// duplicate registration also fails the test.
        /// </summary>
        object StoredValue(string name)
        {
            return service.Snapshot(service.Registered)
                .Single(x => x.Name == name && x.ServiceName == ServiceConfiguration.CurrentProcess).Value;
        }

        [Fact]
        public void TheTimerPollsUntilStoppedOrUntilThePollingStopHasPassed()
        {
            var reloads = 0;
            // Ticks run on thread-pool threads, so the count is raised with Interlocked.
            Action counter = () => Interlocked.Increment(ref reloads);
            ServiceConfiguration.ConfigurationReloaded += counter;
            try
            {
                ServiceConfiguration.NotifyConfigurationReload();
                Assert.Equal(1, reloads);

                // A 100 ms interval with a zero polling stop keeps the timer ticking: five reloads
                // within five seconds follow from the one tick started by hand.
                PutCentral("IntervalCentralConfigTimer", TimeSpan.FromMilliseconds(100));
                PutCentral("IntervalPollingStop", TimeSpan.Zero);
                ServiceConfiguration.PipelineTimer_Elapsed(null, null);
                Assert.True(SpinWait.SpinUntil(() => reloads >= 5, 5000));

                var polled = reloads;
                // A 1 ms polling stop lets one more tick reload and then ends polling; 700 ms,
                // seven intervals, with no new reload shows it stopped.
                PutCentral("IntervalPollingStop", TimeSpan.FromMilliseconds(1));
                Assert.True(SpinWait.SpinUntil(() => reloads > polled, 5000));
                var stopped = reloads;
                Thread.Sleep(700);
                Assert.Equal(stopped, reloads);

                // A StopTimer during a tick (here from its reload event) keeps the timer stopped.
                PutCentral("IntervalPollingStop", TimeSpan.Zero);
                ServiceConfiguration.ConfigurationReloaded += ServiceConfiguration.StopTimer;
                ServiceConfiguration.PipelineTimer_Elapsed(null, null);
                Assert.Equal(stopped + 1, reloads);
                Thread.Sleep(500);
                Assert.Equal(stopped + 1, reloads);
            }
            finally
            {
                ServiceConfiguration.ConfigurationReloaded -= counter;
                ServiceConfiguration.ConfigurationReloaded -= ServiceConfiguration.StopTimer;
                // Both handlers are detached and the timer stopped, and the interval goes back to
                // one minute so no fast ticks outlive this test.
                ServiceConfiguration.StopTimer();
                PutCentral("IntervalCentralConfigTimer", TimeSpan.FromMinutes(1));
                PutCentral("IntervalPollingStop", TimeSpan.Zero);
            }
        }
    }
}
