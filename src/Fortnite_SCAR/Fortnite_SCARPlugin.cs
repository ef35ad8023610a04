/*
 * Loads a BepInEx plugin. On Awake it copies the base logger into a static field, applies every
 * Harmony patch in its own assembly, then registers the plugin's folder with OtherLoader. The
 * folder path is taken from the assembly's location.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using HarmonyLib;

namespace Meltavan.Fortnite_SCAR
{
    internal static class PluginInfo
    {
        public const string PLUGIN_GUID = "Meltavan.Fortnite_SCAR", PLUGIN_NAME = "Fortnite_SCAR", PLUGIN_VERSION = "1.0.0";
    }

    [BepInPlugin(PluginInfo.PLUGIN_GUID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION)]
    public partial class Fortnite_SCARPlugin : BaseUnityPlugin
    {
        internal static readonly string BasePath;
        internal new static ManualLogSource Logger;

        static Fortnite_SCARPlugin()
        {
            // The static constructor runs before Awake, so BasePath is already set when LoadAssets
            // passes it on.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void Awake()
        {
            // Assigned before LoadAssets so the static Logger is non-null during loading.
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "Meltavan.Fortnite_SCAR");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "Meltavan.Fortnite_SCAR", "", "", "fortnite scar", "");
        }
    }
}
