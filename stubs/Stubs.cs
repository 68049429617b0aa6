// Stand-ins for BepInEx, HarmonyX and OtherLoader, outside the game; Main starts the plugin as the game does.
namespace BepInEx {
    using System;
    using System.Reflection;

    public class BepInPlugin : Attribute {
        /// <summary>
        /// Arguments are dropped here, unlike BepInEx, which keeps GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) {}
    }

    public class BaseUnityPlugin {
        protected Logging.ManualLogSource Logger = new();

        static void Main() {
            var plugin = new quariza.Mag44.Mag44Plugin();
            plugin.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
        }
    }
}

namespace BepInEx.Logging {
    public class ManualLogSource {}
}

namespace HarmonyLib {
    using System.Reflection;

    public static class HarmonyX {
        extension(Harmony) {
            // Returns void, unlike HarmonyX, which returns the new Harmony.
            public static void CreateAndPatchAll(Assembly assembly, string id) {
                new Harmony(id).PatchAll(assembly);
            }
        }
    }
}

namespace OtherLoader {
    using System;
    using System.IO;

    public class OtherLoader {
        public static void RegisterDirectLoad(string folder, string guid, string list1, string list2, string bundles, string list4) {
            Console.WriteLine(guid + ": " + Path.Combine(folder, bundles));
        }
    }
}
