/*
 * A BepInEx plugin that, on Awake, keeps the framework logger in a static field, applies the
 * Harmony patches in its own assembly, and registers the DLL's folder with OtherLoader under the
 * "44_mag" name.
 */
namespace quariza.Mag44 {
    using BepInEx;
    using System.Reflection;
    using HarmonyLib;
    using System.IO;

    [BepInPlugin("quariza.44_MAG", "44_MAG", "1.1")]
    public partial class Mag44Plugin : BaseUnityPlugin {
        public static new BepInEx.Logging.ManualLogSource Logger;
        public static string BasePath;

        public Mag44Plugin() {}

        private void Awake() {
            // Fills the static Logger before any loading runs.
            Logger = base.Logger;
            this.LoadAssets();
        }

        private void LoadAssets() {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "quariza.44_MAG");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "quariza.44_MAG", "", "", "44_mag", "");
        }

        static Mag44Plugin() {
            // Runs before the instance constructor, so BasePath is already set when LoadAssets
            // passes it to OtherLoader.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
