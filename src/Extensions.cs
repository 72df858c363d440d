/*
 * Reads typed values out of setting lists and converts between the local ConfiguredSetting model
 * and the service's Setting contract. GetValueOrDefault finds a setting by key and an optional
 * service name, sending enum targets through ToEnum. ToSettings and ToRequest map whole responses
 * and requests. Consolidate merges settings returned by the service into an existing list in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Framework.Configuration.ManagerServiceReference;

namespace Framework.Configuration
{
    public static class Extensions
    {
        public static T GetValueOrDefault<T>(this IEnumerable<ConfiguredSetting> configuration, 
                                            string key, string serviceName = null, T defaultValue = default(T))
        {
            try
            {
                // A null serviceName matches a setting under any service, and the first match in
                // list order wins.
                var value = configuration.FirstOrDefault(x => x.Key == key && (serviceName == null || x.ServiceType == serviceName));
                if (value == null) return defaultValue;
                // Enum targets are parsed from the value's text, because casting a stored string
                // straight to an enum would fail.
                if (typeof(T).IsEnum)
                    return value.Value.ToString().ToEnum<T>();
                return (T) value.Value;
            }
            catch (Exception)
            {
                // Any failure here falls back to defaultValue, for example a stored value whose
                // type differs from T, or a null list.
                return defaultValue;
            }
        }

        public static TEnum ToEnum<TEnum>(this string value, TEnum defaultValue = default(TEnum))
        {
            var enumValue = defaultValue;

            try
            {
                // An unknown name or a null value throws, and the empty catch swallows it;
                // ToEnum<DayOfWeek>("Funday") returns Sunday, the default.
                enumValue = (TEnum) Enum.Parse(typeof(TEnum), value);
            }
            catch
            {
            }

            return enumValue;
        }

        public static List<ConfiguredSetting> ToSettings(this ConfigurationResponse configuration)
        {
            return configuration.Settings.Select(x => x.ToModel()).ToList();
        }

        public static ConfigurationRequest ToRequest(this List<ConfiguredSetting> configuration)
        {
            return new ConfigurationRequest { Settings = configuration.Select(x => x.ToContract()).ToArray() };
        }

        public static ConfiguredSetting ToModel(this Setting x)
        {
            return new ConfiguredSetting
                       {
                           Key = x.Name,
                           Value = x.Value,
                           ServiceType = x.ServiceName,
                           LastUpdated = DateTime.UtcNow,
                           UpdatedFrom = SettingSource.CentralStore
                       };
        }

        public static Setting ToContract(this ConfiguredSetting x)
        {
            return new Setting
                       {
                           Name = x.Key, 
                           Value = x.Value, 
                           ServiceName = x.ServiceType
                       };
        }

        public static List<ConfiguredSetting> Consolidate(this List<ConfiguredSetting> configuredSettings, IEnumerable<Setting> settings)
        {
            foreach (var item in settings)
            {
                // This match needs ServiceType to be exactly equal, so a null service name matches
                // only null.
                var setting = configuredSettings.FirstOrDefault(x => x.Key == item.Name && x.ServiceType == item.ServiceName);

                if (setting == null)
                {
                    configuredSettings.Add(item.ToModel());
                }
                else
                {
                    setting.Value = item.Value;
                }
            }

            return configuredSettings;
        }
    }
}
