// Stands in for what the game gives the plugin (Unity, BepInEx with HarmonyX, OtherLoader), with only what it uses.
using System;
using System.Reflection;

// Starts each plugin as BepInEx does.
foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
{
    if (type.IsSubclassOf(typeof(BepInEx.BaseUnityPlugin)))
    {
        type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
    }
}

namespace UnityEngine
{
    public class MonoBehaviour;
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BepInDependency(string guid, BepInDependency.DependencyFlags flags) : Attribute
    {
        public enum DependencyFlags { HardDependency }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new();
    }
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        /// <summary>
        /// In this stub it only prints its arguments to the console, while the real OtherLoader
        /// registers the folder so its assets get loaded.
        /// </summary>
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine($"OtherLoader: {guid} first=[{loadFirst}] any=[{loadAny}] last=[{loadLast}] dependencies=[{dependancies}] folder={folderPath}");
    }
}
