/*
 * Checks the local side of the configuration framework without a manager API. It covers setters
 * and Reload on ConfiguredSettings, the Country text mapping, the cached machine and process
 * names, typed lookup in a ConfiguredSetting list, merging central Settings into that list, and
 * setting equality. A small EndpointSection with ConfigElementCollection is loaded from a
 * temporary config file to test how add, clear and remove entries combine and how the collection
 * is edited afterwards. The tests mutate static settings, so each one that writes calls Reload in
 * a finally block.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Framework.Configuration.ManagerServiceReference;
using Xunit;

// The tests share ServiceConfiguration's and Settings.Default's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Framework.Configuration.Tests
{
    public class LocalSettingsTests
    {
        [Fact]
        public void SetterWritesTheLocalValueAndReloadDropsIt()
        {
            try
            {
                // Central lookup is switched off first, so the getters below read the values just
                // written locally.
                ConfiguredSettings.EnableCentralConfig = false;
                ConfiguredSettings.MachinePCMCoach = "coach.local";
                ConfiguredSettings.PortPCMSvc = 9000;

                Assert.Equal("coach.local", ConfiguredSettings.MachinePCMCoach);
                Assert.Equal(9000, ConfiguredSettings.PortPCMSvc);
                Assert.Equal("coach.local", ConfiguredSettings.Default["MachinePCMCoach"]);
            }
            finally
            {
                // Reload drops every local write, including the EnableCentralConfig switch, which
                // returns to true.
                ConfiguredSettings.Reload();
            }

            Assert.Equal("", ConfiguredSettings.Default["MachinePCMCoach"]);
            Assert.Equal(true, ConfiguredSettings.Default["EnableCentralConfig"]);
        }

        [Fact]
        public void CountryIsStoredByMemberNameAndUnknownTextReadsAsUnitedStates()
        {
            try
            {
                ConfiguredSettings.EnableCentralConfig = false;
                // "Atlantis" names no Country member, so the getter reads it as UnitedStates.
                ConfiguredSettings.CountryString = "Atlantis";
                Assert.Equal(Country.UnitedStates, ConfiguredSettings.Country);

                // A value with no member name is stored as its number, "7", and still reads back
                // as that value; a named member is stored by its name.
                ConfiguredSettings.Country = (Country) 7;
                Assert.Equal("7", ConfiguredSettings.CountryString);
                Assert.Equal((Country) 7, ConfiguredSettings.Country);

                ConfiguredSettings.Country = Country.UnitedStates;
                Assert.Equal("UnitedStates", ConfiguredSettings.CountryString);
            }
            finally
            {
                ConfiguredSettings.Reload();
            }
        }

        [Fact]
        public void EnvironmentNamesNameThisMachineAndProcess()
        {
            var process = Process.GetCurrentProcess();
            // The process name has the form "name (id)", and the executing process joins machine
            // and process name with a slash.
            var processName = process.ProcessName + " (" + process.Id + ")";

            Assert.Equal(Environment.MachineName, EnvironmentProvider.CachedMachineName);
            Assert.Equal(processName, EnvironmentProvider.CachedProcessName);
            Assert.Equal(Environment.MachineName + "/" + processName, EnvironmentProvider.CachedExecutingProcess);

            // ToMachineUri swaps localhost for this machine's name and keeps port, path and query;
            // a null or relative Uri gives null.
            var uri = new Uri("http://localhost:8080/api/status?x=1").ToMachineUri();
            Assert.Equal(new UriBuilder("http://" + Environment.MachineName + ":8080/api/status?x=1").Uri, uri);
            Assert.Null(((Uri) null).ToMachineUri());
            Assert.Null(new Uri(" ", UriKind.Relative).ToMachineUri());
        }

        [Fact]
        public void GetValueOrDefaultFiltersByServiceAndFallsBackOnAnotherType()
        {
            // Two Port entries differ only in ServiceType, so a lookup without a service type must
            // pick between them.
            var settings = new List<ConfiguredSetting>
                {
                    new ConfiguredSetting { Key = "Port", ServiceType = "a", Value = 1 },
                    new ConfiguredSetting { Key = "Port", ServiceType = "b", Value = 2 },
                    new ConfiguredSetting { Key = "Timeout", Value = "00:01:00" },
                    new ConfiguredSetting { Key = "Kind", Value = "Product" },
                    new ConfiguredSetting { Key = "BadKind", Value = "product" }
                };

            // A null service type takes the first Port, value 1; "c" matches none and gives the
            // default 5.
            Assert.Equal(1, settings.GetValueOrDefault("Port", null, 0));
            Assert.Equal(2, settings.GetValueOrDefault("Port", "b", 0));
            Assert.Equal(5, settings.GetValueOrDefault("Port", "c", 5));
            // The stored int 1 doesn't match the long default's type, so the default 5L comes
            // back.
            Assert.Equal(5L, settings.GetValueOrDefault("Port", "a", 5L));
            // The text "00:01:00" isn't turned into a TimeSpan, so the default of three seconds
            // wins.
            Assert.Equal(TimeSpan.FromSeconds(3), settings.GetValueOrDefault("Timeout", null, TimeSpan.FromSeconds(3)));
            // An enum default makes the text parse as a member name: "Product" matches, while
            // "product" gives Unknown, not the default.
            Assert.Equal(SharedSettingTypes.Product, settings.GetValueOrDefault("Kind", null, SharedSettingTypes.Default));
            Assert.Equal(SharedSettingTypes.Unknown, settings.GetValueOrDefault("BadKind", null, SharedSettingTypes.Default));
            Assert.Equal(7, ((List<ConfiguredSetting>) null).GetValueOrDefault("Port", null, 7));

            // ToEnum matches member names with case, so "unitedstates" and null both give the
            // default 3.
            Assert.Equal(Country.UnitedStates, "UnitedStates".ToEnum((Country) 3));
            Assert.Equal((Country) 3, ((string) null).ToEnum((Country) 3));
            Assert.Equal((Country) 3, "unitedstates".ToEnum((Country) 3));
        }

        [Fact]
        public void ConsolidateOverwritesMatchesAndAppendsTheRest()
        {
            var local = new ConfiguredSetting { Key = "Product", ServiceType = "me", Value = "old", LastUpdated = DateTime.MinValue };
            var settings = new List<ConfiguredSetting> { local };

            // The first Setting matches the local entry by name and service and overwrites it in
            // place; the second matches nothing and is appended.
            var merged = settings.Consolidate(new[]
                {
                    new Setting { Name = "Product", ServiceName = "me", Value = "new" },
                    new Setting { Name = "Product", ServiceName = "other", Value = "theirs" }
                });

            // Consolidate returns the same list it was given, not a copy.
            Assert.Same(settings, merged);
            Assert.Equal(2, merged.Count);
            Assert.Same(local, merged[0]);
            Assert.Equal("new", local.Value);
            // An in-place overwrite changes only Value, so LastUpdated stays at MinValue.
            Assert.Equal(DateTime.MinValue, local.LastUpdated);
            Assert.Equal("theirs", merged[1].Value);
            Assert.Equal("other", merged[1].ServiceType);
            // An appended entry takes its ServiceType from ServiceName and is marked as coming
            // from the central store.
            Assert.Equal(SettingSource.CentralStore, merged[1].UpdatedFrom);
        }

        [Fact]
        public void SettingsAreEqualByKeyAndServiceTypeOnly()
        {
            var setting = new ConfiguredSetting { Key = "Product", ServiceType = "me", Value = 1 };

            // Value and UpdatedFrom play no part in equality or the hash, so entries with the same
            // Key and ServiceType are equal; a null ServiceType differs from "me".
            Assert.Equal(setting, new ConfiguredSetting { Key = "Product", ServiceType = "me", Value = 2, UpdatedFrom = SettingSource.CentralStore });
            Assert.Equal(setting.GetHashCode(), new ConfiguredSetting { Key = "Product", ServiceType = "me" }.GetHashCode());
            Assert.NotEqual(setting, new ConfiguredSetting { Key = "Product", ServiceType = "you", Value = 1 });
            Assert.NotEqual(setting, new ConfiguredSetting { Key = "Product", Value = 1 });
            Assert.False(setting.Equals("Product"));
        }
    }

    public class EndpointElement : ConfigurationElement, IConfigElement
    {
        /// <summary>
        /// Key is the collection's lookup key, so a later add with the same key replaces an earlier
        /// one.
        /// </summary>
        [ConfigurationProperty("key", IsKey = true, IsRequired = true)]
        public string Key
        {
            get { return (string) this["key"]; }
            set { this["key"] = value; }
        }

        [ConfigurationProperty("url")]
        public string Url
        {
            get { return (string) this["url"]; }
            set { this["url"] = value; }
        }
    }

    public class EndpointSection : ConfigurationSection
    {
        [ConfigurationProperty("endpoints")]
        public ConfigElementCollection<EndpointElement> Endpoints
        {
            get { return (ConfigElementCollection<EndpointElement>) this["endpoints"]; }
        }
    }

    public class ConfigElementCollectionTests
    {
        [Fact]
        public void SectionReadsAddRemoveAndClearAndTheCollectionEdits()
        {
            var file = Path.GetTempFileName();
            // The section type names the test assembly so the config system can load
            // EndpointSection. The clear drops "gone", the second "coach" add replaces the first,
            // and the remove drops "device", which leaves coach/2 and user.
            File.WriteAllText(file, @"<configuration>
  <configSections>
    <section name=""services"" type=""Framework.Configuration.Tests.EndpointSection, Framework.Configuration.Tests"" />
  </configSections>
  <services>
    <endpoints>
      <add key=""gone"" url=""http://gone"" />
      <clear />
      <add key=""coach"" url=""http://coach/1"" />
      <add key=""device"" url=""http://device"" />
      <add key=""user"" url=""http://user"" />
      <add key=""coach"" url=""http://coach/2"" />
      <remove key=""device"" />
    </endpoints>
  </services>
</configuration>");
            try
            {
                var configuration = ConfigurationManager.OpenMappedExeConfiguration(
                    new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
                var endpoints = ((EndpointSection) configuration.GetSection("services")).Endpoints;

                Assert.Equal(2, endpoints.Count);
                Assert.Equal("http://coach/2", endpoints["coach"].Url);
                Assert.Null(endpoints["device"]);
                Assert.Null(endpoints["gone"]);

                var billing = new EndpointElement { Key = "billing", Url = "http://billing" };
                // Add appends, so with two entries already present the new one sits at index 2.
                endpoints.Add(billing);
                Assert.Equal(2, endpoints.IndexOf(billing));
                Assert.Same(billing, endpoints[2]);

                // Assigning by index replaces the element there, so "coach" can no longer be found
                // by key.
                endpoints[0] = new EndpointElement { Key = "audit", Url = "http://audit" };
                Assert.Equal("audit", endpoints[0].Key);
                Assert.Null(endpoints["coach"]);

                // Removing a key that isn't present changes nothing, and the count stays 3.
                endpoints.Remove(new EndpointElement { Key = "absent" });
                Assert.Equal(3, endpoints.Count);
                // Removal works by an element carrying the key or by the key string alone; both
                // leave only "audit".
                endpoints.Remove(new EndpointElement { Key = "user" });
                endpoints.Remove("billing");
                Assert.Same(endpoints["audit"], Assert.Single(endpoints));
                endpoints.RemoveAt(0);
                Assert.Empty(endpoints);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
