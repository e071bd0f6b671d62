// Stand-in for BepInEx's paths: the config folder, which the host sets before it creates plugins.
namespace BepInEx
{
    public static class Paths
    {
        public static string ConfigPath { get; set; }
    }
}
