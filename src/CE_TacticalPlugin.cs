/*
 * Starts as a BepInEx plugin that applies this assembly's Harmony patches and registers its own
 * folder with OtherLoader, which is declared a hard dependency.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace GarreDor.CE_Tactical
{
    [BepInPlugin("GarreDor.CE_Tactical", "CE Tactical", "1.0.0")]
    [BepInDependency("com.bepis.bepinex.otherloader", BepInDependency.DependencyFlags.HardDependency)]
    public class CE_TacticalPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Folder holding the plugin DLL, passed to OtherLoader.
        /// </summary>
        public static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Static copy of the instance logger, null until Awake runs.
        /// </summary>
        internal static new ManualLogSource Logger;

        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "GarreDor.CE_Tactical");

            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "GarreDor.CE_Tactical", "", "", "cetactical", "");
        }
    }
}
