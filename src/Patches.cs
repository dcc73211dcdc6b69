/*
 * Harmony postfix that, while the enemy clings to a player and is flapping, pushes that player
 * upward and explodes at them once they are above height 135.
 */
using HarmonyLib;
using UnityEngine;

namespace FunMod
{
    public class Patches
    {
        /// <summary>
        /// Harmony fills ___flapping from the instance's private flapping field.
        /// </summary>
        public static void FlowerSnakeEnemy_MainSnakeActAsConductor_Postfix(ref FlowerSnakeEnemy __instance, bool ___flapping)
        {
            if (__instance.clingingToPlayer != null && ___flapping)
            {
                __instance.clingingToPlayer.externalForces += __instance.clingingToPlayer.transform.up * 200f;

                if (__instance.clingingToPlayer.transform.position.y > 135f)
                {
                    Landmine.SpawnExplosion(__instance.clingingToPlayer.transform.position, false, 10f, 15f, 100, 0f, null);
                }
            }
        }
    }
}
