// Stand-in for BepInEx's configuration API: one bound setting, identified by its section and key.
namespace BepInEx.Configuration
{
    public abstract class ConfigEntryBase
    {
        protected ConfigEntryBase(string section, string key, object defaultValue, ConfigDescription description)
        {
            Section = section;
            Key = key;
            DefaultValue = defaultValue;
            Description = description;
        }

        public string Section { get; }

        public string Key { get; }

        public object DefaultValue { get; }

        public ConfigDescription Description { get; }

        public abstract object BoxedValue { get; }
    }

    public class ConfigEntry<T> : ConfigEntryBase
    {
        internal ConfigEntry(string section, string key, T defaultValue, ConfigDescription description, T value)
            : base(section, key, defaultValue, description)
        {
            Value = value;
        }

        /// <summary>
        /// This is read-only here, whereas in BepInEx the setter clamps the value, raises
        /// SettingChanged and can save the file.
        /// </summary>
        public T Value { get; }

        public override object BoxedValue => Value;
    }
}
