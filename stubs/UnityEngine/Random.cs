// Stands in for the Unity engine API (UnityEngine.Random): a seeded random source.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random s_Rng = new System.Random();
        static int s_Seed;

        public static int seed { get => s_Seed; set { s_Seed = value; s_Rng = new System.Random(value); } }

        public static float value => (float)s_Rng.NextDouble();
        public static float Range(float min, float max) => min + (float)s_Rng.NextDouble() * (max - min);
        public static int Range(int min, int max) => max > min ? s_Rng.Next(min, max) : (max < min ? s_Rng.Next(max + 1, min + 1) : min);
        public static Quaternion rotation => Quaternion.Euler(Range(0f, 360f), Range(0f, 360f), Range(0f, 360f));
    }
}
