/*
 * On Awake, hands this plugin's BepInEx config file to ConfigSettings.Bind so that every setting
 * is loaded at startup.
 */
using BepInEx;
using CombatOverhaul.Utilities;

namespace CombatOverhaul
{
    [BepInPlugin("CombatOverhaul", "CombatOverhaul", "1.0.0")]
    public class CombatOverhaulPlugin : BaseUnityPlugin
    {
        private void Awake()
        {
            ConfigSettings.Bind(Config);
        }
    }
}
