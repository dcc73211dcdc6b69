// Plain stand-ins for BepInEx, Unity and the game: only what the mod calls.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class LogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
        protected LogSource Logger = new();
    }
}

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    }

    public class Transform
    {
        public Vector3 position;
        /// <summary>
        /// Fixed at world up in this stub, whereas Unity's Transform.up follows the object's
        /// rotation.
        /// </summary>
        public Vector3 up = new(0, 1, 0);
    }

    public class MonoBehaviour
    {
        public Transform transform = new();
    }
}

public class Player : MonoBehaviour
{
    public Vector3 externalForces;
}

public class FlowerSnakeEnemy : MonoBehaviour
{
    public Player clingingToPlayer;
    private bool flapping;

    private void MainSnakeActAsConductor() { }
}

public static class Landmine
{
    public static void SpawnExplosion(Vector3 position, bool flag, float radius, float force, int damage, float delay, object source)
        => Console.WriteLine($"Explosion at {position}");
}
