/*
 * Harmony patches on Character rescale current health when max health changes. The SetMaxHealth
 * prefix keeps the health fraction, and the FixedUpdate postfix has the owning client of each
 * non-player character re-run SetupMaxHealth every physics tick.
 */
using HarmonyLib;

namespace sendrate.Patches
{
    public class ZNetPatches
    {

        [HarmonyPatch(typeof(Character), nameof(Character.SetMaxHealth))]
        private class maxhealthset
        {
            private static bool Prefix(ref float health, Character __instance)
            {
                if (__instance.m_nview.GetZDO() != null){
                    if (__instance.GetMaxHealth() != health) {

                        // The fraction is read before the ZDO write; at half health with a new max
                        // of 200, SetHealth receives 100.
                        float percent = __instance.GetHealthPercentage();

                        __instance.m_nview.GetZDO().Set("max_health",health); 
                        __instance.SetHealth(health * percent);
                        // Both paths return false, so the original SetMaxHealth never runs.
                        return false;
                    }
                }return false;
            }
        }

        [HarmonyPatch(typeof(Character), nameof(Character.FixedUpdate))]
        private class maxhealthupdate
        {
            private static void Postfix(Character __instance)
            {
                if ((__instance.m_nview.GetZDO() != null)){
                    if (!__instance.IsPlayer()){
                        // Only the owner calls SetupMaxHealth.
                        if (__instance.m_nview.IsOwner()){
                            __instance.SetupMaxHealth();
                        }
                    }
                }
            }
        }
    }
}
