using BepInEx;
using HarmonyLib;
using System.Linq;

namespace sendrate
{
    [BepInPlugin(Guid, Name, Version)]
    public class Mod : BaseUnityPlugin
    {
        private const string Guid = "cyrera.maxhealthscaling";
        private const string Name = "maxhealthscaling";
        private const string Version = "0.0.1";

        /// <summary>
        /// The Harmony id is read back from the BepInPlugin attribute, so it always matches the
        /// plugin Guid above.
        /// </summary>
        private static readonly Harmony harmony = new Harmony(typeof(Mod).GetCustomAttributes(typeof(BepInPlugin), false).Cast<BepInPlugin>().First().GUID);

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
