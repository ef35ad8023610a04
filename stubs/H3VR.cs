// Stand-ins for H3VR, BepInEx, HarmonyX and OtherLoader.
using System;
using System.Reflection;

// Constructs the plugin and runs its non-public Awake method through reflection.
var plugin = new Meltavan.Fortnite_SCAR.Fortnite_SCARPlugin();
plugin.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BaseUnityPlugin
    {
        protected ManualLogSource Logger = new();
    }

    public class ManualLogSource;
}

namespace HarmonyLib
{
    public class Harmony
    {
        public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId) { }
    }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine(folderPath + "/" + loadAny);
    }
}
