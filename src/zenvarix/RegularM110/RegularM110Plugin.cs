/*
 * A BepInEx plugin that, on Awake, keeps the base logger in a static field, applies every Harmony
 * patch in this assembly, and registers the plugin's folder with OtherLoader for direct loading
 * under its GUID.
 */
namespace zenvarix.RegularM110 {
    using BepInEx;
    using HarmonyLib;
    using OtherLoader = OtherLoader.OtherLoader;
    using System.Reflection;
    using System.IO;
    [BepInDependency("Hyby.OtherLoader")]
    [BepInPlugin("zenvarix.RegularM110", "RegularM110", "1.0.3")]
    public partial class RegularM110Plugin : BaseUnityPlugin {
        /// <summary>
        /// The folder that holds this DLL, passed to OtherLoader as the load root.
        /// </summary>
        public static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        public static new BepInEx.Logging.ManualLogSource Logger;
        private void Awake() {
            Logger = base.Logger;
            LoadAssets();
        }
        private void LoadAssets() {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "zenvarix.RegularM110");
            OtherLoader.RegisterDirectLoad(
                BasePath,
                "zenvarix.RegularM110",
                "",
                "",
                "fddmnd",
                ""
            );
        }
    }
}
