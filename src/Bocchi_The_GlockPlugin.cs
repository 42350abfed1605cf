using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;

namespace BRAMETIA.Bocchi_The_Glock;

[BepInPlugin("BRAMETIA.Bocchi_The_Glock", "冒险广播剧MOD:后厂理发店", "0.1.0")]
public partial class Bocchi_The_GlockPlugin : BaseUnityPlugin
{
    internal new static ManualLogSource Logger;

    private void Awake()
    {
        // Plugin startup logic
        Logger = base.Logger;
        LoadAssets();
    }
    
    private void LoadAssets()
    {
        var harmony = new Harmony("BRAMETIA.Bocchi_The_Glock");
        // Applies only the Harmony patches defined in this assembly.
        harmony.PatchAll(Assembly.GetExecutingAssembly());
        // Hands BasePath to OtherLoader under this plugin's GUID; the empty strings leave those
        // load lists unset.
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BRAMETIA.Bocchi_The_Glock", "", "", "bocchi the glock", "");
    }
    
    /// <summary>
    /// Resolved from this assembly's own location, so the content folder is wherever the plugin DLL
    /// is installed.
    /// </summary>
    private static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
}
