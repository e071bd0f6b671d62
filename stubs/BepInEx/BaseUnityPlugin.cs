// Stand-in for BepInEx's plugin base class, as a plain class with no game engine: it opens the
// plugin's Config at <config folder>/<GUID>.cfg, the GUID read from its BepInPlugin attribute.
using System;
using System.IO;
using BepInEx.Configuration;

namespace BepInEx
{
    public abstract class BaseUnityPlugin
    {
        protected BaseUnityPlugin()
        {
            var info = (BepInPlugin)Attribute.GetCustomAttribute(GetType(), typeof(BepInPlugin));
            Config = new ConfigFile(Path.Combine(Paths.ConfigPath, info.GUID + ".cfg"));
        }

        public ConfigFile Config { get; }
    }
}
