using BepInEx;
using HarmonyLib;

namespace sendrate
{
    [BepInPlugin(Guid, Name, Version)]
    public class Mod : BaseUnityPlugin
    {
        private const string Guid = "cyrera.maxhealthscaling";
        private const string Name = "maxhealthscaling";
        private const string Version = "0.0.1";

        /// <summary>
        /// The Harmony id is the plugin Guid above.
        /// </summary>
        private static readonly Harmony harmony = new Harmony(Guid);

        private void Awake()
        {
            harmony.PatchAll();
        }

        private void OnDestroy()
        {
            // UnpatchAll given this id removes only patches made under this id.
            harmony.UnpatchAll(harmony.Id);
        }
    }
}
