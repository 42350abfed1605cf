using System;
using System.Reflection;

// Stand-in for BepInEx, which loads plugins into the game: it creates each plugin and wakes it as Unity would.
namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger { get; } = new();
    }

    static class Chainloader
    {
        static void Main()
        {
            foreach (var type in typeof(Chainloader).Assembly.GetTypes())
                if (type.IsDefined(typeof(BepInPlugin)))
                    type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource { }
}

// Stand-in for OtherLoader, the game's mod that loads asset bundles: it prints what it is handed.
namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine($"{guid} loads [{loadFirst}] [{loadAny}] [{loadLast}] from {folderPath}");
    }
}
