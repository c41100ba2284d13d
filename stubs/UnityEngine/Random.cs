// Stands in for the Unity engine API (UnityEngine.Random): a seeded random source.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random s_Rng = new System.Random();
        static int s_Seed;
        public static float Range(float min, float max) => min + (float)s_Rng.NextDouble() * (max - min);
        public static int Range(int min, int max) => max > min ? s_Rng.Next(min, max) : (max < min ? s_Rng.Next(max + 1, min + 1) : min);
    }
}
