/*
 * Tests the mod's patched snake update through the stubs. The static constructor runs the patcher
 * once before any case. Each case places a player, sets holding and flapping, and calls the
 * private method by reflection. It then checks the upward force and any printed explosion.
 */
using System;
using System.IO;
using FunMod;
using HarmonyLib;
using UnityEngine;
using Xunit;

public class PatchesTests
{
    static PatchesTests() => new BirdPatcher().Awake();

    [Theory]
    [InlineData(true, true, 100f, 200f, false)]
    [InlineData(true, true, 140f, 200f, true)]
    [InlineData(true, false, 140f, 0f, false)]
    [InlineData(false, true, 140f, 0f, false)]
    public void HeldFlappingSnakeLiftsPlayerAndExplodesAboveHeight(bool held, bool flapping, float height, float lift, bool explodes)
    {
        var player = new Player();
        player.transform.position = new Vector3(0, height, 0);
        var snake = new FlowerSnakeEnemy { clingingToPlayer = held ? player : null };
        Traverse.Create(snake).Field("flapping").SetValue(flapping);
        var output = new StringWriter();
        // The stub Landmine prints its explosion, so capturing the console shows it: held and
        // flapping at 140 expects one, at 100 only lift.
        Console.SetOut(output);

        Traverse.Create(snake).Method("MainSnakeActAsConductor").GetValue();

        Assert.Equal(lift, player.externalForces.y);
        Assert.Equal(explodes, output.ToString().Contains("Explosion"));
    }
}
