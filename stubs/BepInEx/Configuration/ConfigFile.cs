// Stand-in for BepInEx's configuration API: a settings file of [Section] headers and
// "Key = Value" lines, whose bound entries take the saved values and are written back on every bind.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        private readonly Dictionary<(string Section, string Key), string> _savedValues = new Dictionary<(string, string), string>();
        private readonly Dictionary<(string Section, string Key), ConfigEntryBase> _entries = new Dictionary<(string, string), ConfigEntryBase>();
        private readonly List<ConfigEntryBase> _bindOrder = new List<ConfigEntryBase>();

        public ConfigFile(string configPath)
        {
            ConfigFilePath = configPath;
            if (File.Exists(configPath))
                Load();
        }

        public string ConfigFilePath { get; }

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            return Bind(section, key, defaultValue, new ConfigDescription(description));
        }

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription = null)
        {
            if (_entries.TryGetValue((section, key), out var bound))
                return (ConfigEntry<T>)bound;

            var value = defaultValue;
            if (_savedValues.TryGetValue((section, key), out var saved))
            {
                // Text that cannot be converted silently keeps the default, and only format and
                // overflow errors are caught; BepInEx catches any conversion error and logs a
                // warning.
                try
                {
                    value = (T)Convert.ChangeType(saved, typeof(T), CultureInfo.InvariantCulture);
                }
                catch (Exception e) when (e is FormatException || e is OverflowException)
                {
                }
            }
            if (configDescription?.AcceptableValues != null)
                value = (T)configDescription.AcceptableValues.Clamp(value);

            var entry = new ConfigEntry<T>(section, key, defaultValue, configDescription, value);
            _entries[(section, key)] = entry;
            _bindOrder.Add(entry);
            Save();
            return entry;
        }

        private void Load()
        {
            var section = "";
            foreach (var rawLine in File.ReadAllLines(ConfigFilePath, Encoding.UTF8))
            {
                var line = rawLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                var split = line.IndexOf('=');
                if (line.StartsWith("#") || split < 0)
                    continue;
                _savedValues[(section, line.Substring(0, split).Trim())] = line.Substring(split + 1).Trim();
            }
        }

        private void Save()
        {
            var text = new StringBuilder();
            // Sections are written in bind order, and saved values whose key was never bound are
            // dropped on every save; BepInEx sorts sections by name and writes such unbound values
            // back too.
            foreach (var section in _bindOrder.GroupBy(entry => entry.Section))
            {
                text.AppendLine("[" + section.Key + "]");
                foreach (var entry in section)
                {
                    text.AppendLine();
                    foreach (var line in (entry.Description?.Description ?? "").Split('\n').Where(line => line.Length > 0))
                        text.AppendLine("# " + line);
                    text.AppendLine("# Default value: " + Format(entry.DefaultValue));
                    if (entry.Description?.AcceptableValues != null)
                        text.AppendLine("# " + entry.Description.AcceptableValues.ToDescriptionString());
                    text.AppendLine(entry.Key + " = " + Format(entry.BoxedValue));
                }
                text.AppendLine();
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(ConfigFilePath)));
            File.WriteAllText(ConfigFilePath, text.ToString(), new UTF8Encoding(false));
        }

        internal static string Format(object value)
        {
            return value is bool flag ? (flag ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
