/*
 * Holds one setting value identified by the pair Key and ServiceType; Equals and GetHashCode use
 * only that pair, so Value and the update fields never affect equality.
 */
using System;

namespace Framework.Configuration
{
    public class ConfiguredSetting
    {
        public string Key { get; set; }
        public string ServiceType { get; set; }
        public object Value { get; set; }
        public DateTime LastUpdated { get; set; }
        public SettingSource UpdatedFrom { get; set; }

        public override bool Equals(object obj)
        {
            return Lookup(obj as ConfiguredSetting);
        }

        public override int GetHashCode()
        {
            // A null ServiceType adds 0, which fits Lookup treating two null service types as
            // equal.
            return Key.GetHashCode() + (ServiceType == null ? 0 : ServiceType.GetHashCode());
        }

        public bool Lookup(ConfiguredSetting setting)
        {
           return setting != null && Key == setting.Key && ServiceType == setting.ServiceType;
        }
    }
}
