#:project ../src/FunMod.csproj
#:property PublishAot=false
// The host's part: start the plug-in, then run a held, flapping snake's update.
using FunMod;
using HarmonyLib;
using UnityEngine;

new BirdPatcher().Awake();
var player = new Player();
var snake = new FlowerSnakeEnemy { clingingToPlayer = player };
Traverse.Create(snake).Field("flapping").SetValue(true);
foreach (var height in new[] { 100f, 140f })
{
    player.transform.position = new Vector3(0, height, 0);
    Traverse.Create(snake).Method("MainSnakeActAsConductor").GetValue();
    System.Console.WriteLine($"At height {height}: upward force {player.externalForces.y}");
}
