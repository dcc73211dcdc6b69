/*
 * Registers a BepInEx plugin that, when loaded, uses Harmony to attach the postfix in Patches to
 * FlowerSnakeEnemy.MainSnakeActAsConductor, so the postfix runs after each call of that method.
 */
using BepInEx;
using HarmonyLib;
using System.Reflection;
using UnityEngine;

namespace FunMod
{
    [BepInPlugin(pluginGuid, pluginName, pluginVersion)]
    public class BirdPatcher : BaseUnityPlugin
    {
        public const string pluginGuid = "com.example.funmod";
        public const string pluginName = "Fun Mod :)";
        public const string pluginVersion = "1.0.0.0";

        public void Awake()
        {
            Logger.LogInfo("Fun Mod :) has started");
            // The plugin GUID doubles as the Harmony ID that owns this patch.
            var harmony = new Harmony(pluginGuid);
            
            MethodInfo originalMethod = AccessTools.Method(typeof(FlowerSnakeEnemy), "MainSnakeActAsConductor");
            MethodInfo patchMethod = AccessTools.Method(typeof(Patches), nameof(Patches.FlowerSnakeEnemy_MainSnakeActAsConductor_Postfix));
            
            harmony.Patch(originalMethod, postfix: new HarmonyMethod(patchMethod));
        }
    }
}
