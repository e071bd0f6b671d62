/*
 * Tests the settings path end to end: each test runs Program.Main on a fresh temporary game
 * folder, then checks the static ConfigSettings entries and the text of
 * BepInEx/config/CombatOverhaul.cfg. When a test calls Save first, it plants a hand-written config
 * that the run must load; otherwise the run writes every default. The tests cover the written
 * layout, values looked up by section and key under a comma-decimal culture and across two starts,
 * and clamping or defaulting of bad values.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using CombatOverhaul.Example;
using CombatOverhaul.Utilities;
using Xunit;

namespace CombatOverhaul.Tests
{
    // ConfigSettings is static, so these tests stay in one class and run one at a time.
    public class ConfigSettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own empty folder, and
        /// Dispose deletes it recursively afterwards.
        /// </summary>
        private readonly string _gameFolder = Directory.CreateTempSubdirectory().FullName;
        private string ConfigPath => Path.Combine(_gameFolder, "BepInEx", "config", "CombatOverhaul.cfg");

        public void Dispose() => Directory.Delete(_gameFolder, true);

        private void Start() => Assert.Equal(0, Program.Main(new[] { _gameFolder }));

        /// <summary>
        /// The config folder must be created first because the temporary game folder starts empty,
        /// and File.WriteAllText does not create missing directories.
        /// </summary>
        private void Save(string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
            File.WriteAllText(ConfigPath, text);
        }

        [Fact]
        public void FirstStartWritesEverySettingWithItsDefault()
        {
            Start();

            // Carriage returns are stripped so that the checks hold whichever newline AppendLine
            // wrote on this platform.
            var written = File.ReadAllText(ConfigPath).Replace("\r", "");
            Assert.Equal(13, Regex.Matches(written, @"^\[\w+\]$", RegexOptions.Multiline).Count);
            // Each entry is a default line, an optional range line, then "Key = ", so this counts
            // every bound setting once.
            Assert.Equal(72, Regex.Matches(written, @"^# Default value: .+\n(# Acceptable range: .+\n)?\w+ = ", RegexOptions.Multiline).Count);
            // This pins one entry's exact layout: a description line, the default, the range, then
            // the key with its value.
            Assert.Contains("# Recommended: -50\n# Default value: -50\n# Acceptable range: -100 to 0\nMinimumStamina = -50\n", written);
            Assert.Equal(-50f, ConfigSettings.MinimumStamina.Value);
            Assert.Equal(0.5f, ConfigSettings.DefaultFlankingAngle.Value);
            Assert.Equal(0.259f, ConfigSettings.KnivesFlankingAngle.Value);
        }

        [Fact]
        public void SavedSettingsLoadByTheirKeyStringsOneValueASection()
        {
            // German formats and parses decimals with a comma, so "0.707" only reads as 0.707
            // because the config file converts with the invariant culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            // FlankingAngle and CriticalBonus appear in several sections with different values, so
            // each one must reach the setting bound under its own section.
            Save("[General]\n# edited by the player\nFlankingAngle = 0.707\nEnableNegativeStamina = false\n" +
                 "[Bows]\nDrawSpeedSkillFactorMutliplier = 2.33\nCriticalBonus = 2.5\n" +
                 "[Knives]\nFlankingAngle = 0.966\nCriticalBonus = 4\n" +
                 "[Battleaxes]\nEnableBattleaxeAttackChaining = false\n");

            // The first start rewrites the file, so the second start reads what was written and
            // shows that the values survive the round trip.
            for (var start = 0; start < 2; start++)
            {
                Start();
                Assert.Equal(0.707f, ConfigSettings.DefaultFlankingAngle.Value);
                Assert.Equal(0.966f, ConfigSettings.KnivesFlankingAngle.Value);
                Assert.False(ConfigSettings.EnableNegativeStamina.Value);
                Assert.Equal(2.33f, ConfigSettings.DrawSpeedSkillFactorMultiplier.Value);
                Assert.Equal(2.5f, ConfigSettings.BowsCriticalBonus.Value);
                Assert.Equal(4f, ConfigSettings.KnivesCriticalBonus.Value);
                // Swords has no section in the saved text, so it keeps its default of 2.
                Assert.Equal(2f, ConfigSettings.SwordsCriticalBonus.Value);
                Assert.False(ConfigSettings.EnableBattleaxesAttackChaining.Value);
            }
            // The player's comment line is not kept, but the value is written back in invariant
            // form under its key.
            Assert.Contains("FlankingAngle = 0.707\n", File.ReadAllText(ConfigPath).Replace("\r", ""));
        }

        [Fact]
        public void OutOfRangeValuesAreClampedAndUnparsableOnesLeaveTheDefault()
        {
            // MinimumStamina 20 is above its range of -100 to 0, so Clamp returns the maximum, 0.
            // "abc" throws FormatException, which keeps the default of 4. "CounterDamageBonus ="
            // loads as an empty string, which also fails to convert, leaving 1.2.
            Save("[General]\nMinimumStamina = 20\nStaggerResetTimer = abc\nCounterDamageBonus =\n" +
                 "[Battleaxes]\nSpecialStaggerBonus = 1\n");

            Start();

            Assert.Equal(0f, ConfigSettings.MinimumStamina.Value);
            Assert.Equal(2f, ConfigSettings.BattleaxesSpecialStaggerBonus.Value);
            Assert.Equal(4f, ConfigSettings.StaggerResetTimer.Value);
            Assert.Equal(1.2f, ConfigSettings.CounterDamageBonus.Value);
            var written = File.ReadAllText(ConfigPath).Replace("\r", "");
            // Clamped values are saved back, so after the first start the file itself holds values
            // within range.
            Assert.Contains("MinimumStamina = 0\n", written);
            Assert.Contains("SpecialStaggerBonus = 2\n", written);
        }
    }
}
