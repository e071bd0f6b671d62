// Does the host's part, standing in for the mod loader and the game engine: sets the config folder
// under the game folder, creates the plugin and calls its Awake, then prints the settings file's path.
using System;
using System.IO;
using System.Reflection;
using BepInEx;

namespace CombatOverhaul.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <game folder>");
                return 2;
            }
            Paths.ConfigPath = Path.Combine(args[0], "BepInEx", "config");
            var plugin = new CombatOverhaulPlugin();
            typeof(CombatOverhaulPlugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
            Console.WriteLine(plugin.Config.ConfigFilePath);
            return 0;
        }
    }
}
