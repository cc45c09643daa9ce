// A plain stand-in for the Unity engine's UnityEngine assembly, which is a host that is not rebuilt
// here: only the members that the scripts in src/ and the example call.
using System;

namespace UnityEngine
{
    public class GameObject
    {
    }

    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        /// <summary>
        /// Writes to standard output. Unity sends the message to its own console and log instead.
        /// </summary>
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Random
    {
        // The stand-in's own generator; no map seed sets it.
        static readonly System.Random generator = new System.Random();

        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }

        /// <summary>
        /// Unity's float Range can return max, as both ends are inclusive. Here NextDouble stays
        /// below 1, so the result always stays below max.
        /// </summary>
        public static float Range(float min, float max)
        {
            return min + (float)generator.NextDouble() * (max - min);
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static float Distance(Vector2 a, Vector2 b)
        {
            return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
        }
    }

    public struct Vector2Int
    {
        public int x, y;

        public Vector2Int(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 one
        {
            get { return new Vector3(1, 1, 1); }
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        /// <summary>
        /// Prints the full float values. Unity's Vector3 rounds each component to a few decimals,
        /// so this output can differ from Unity's.
        /// </summary>
        public override string ToString()
        {
            return $"({x}, {y}, {z})";
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity
        {
            get { return new Quaternion(0, 0, 0, 1); }
        }

        /// <summary>
        /// Angles in degrees, applied about z, then x, then y.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            double half = Math.PI / 360;
            double sx = Math.Sin(x * half), cx = Math.Cos(x * half);
            double sy = Math.Sin(y * half), cy = Math.Cos(y * half);
            double sz = Math.Sin(z * half), cz = Math.Cos(z * half);
            return new Quaternion(
                (float)(sx * cy * cz + cx * sy * sz),
                (float)(cx * sy * cz - sx * cy * sz),
                (float)(cx * cy * sz - sx * sy * cz),
                (float)(cx * cy * cz + sx * sy * sz));
        }

        public override string ToString()
        {
            return $"({x}, {y}, {z}, {w})";
        }
    }

    public static class Mathf
    {
        public static float Pow(float f, float p)
        {
            return (float)Math.Pow(f, p);
        }

        /// <summary>
        /// Two-dimensional gradient noise within 0..1; the lattice repeats every 256 cells, so any
        /// finite input gives a finite value.
        /// </summary>
        public static float PerlinNoise(float x, float y)
        {
            double floorX = Math.Floor(x), floorY = Math.Floor(y);
            int i = (int)(floorX % 256), j = (int)(floorY % 256);
            double dx = x - floorX, dy = y - floorY;
            double u = Fade(dx), v = Fade(dy);
            double bottom = Lerp(Gradient(i, j, dx, dy), Gradient(i + 1, j, dx - 1, dy), u);
            double top = Lerp(Gradient(i, j + 1, dx, dy - 1), Gradient(i + 1, j + 1, dx - 1, dy - 1), u);
            return (float)(0.5 + 0.5 * Lerp(bottom, top, v));
        }

        static double Fade(double t)
        {
            return t * t * t * (t * (t * 6 - 15) + 10);
        }

        static double Lerp(double a, double b, double t)
        {
            return a + (b - a) * t;
        }

        // One of the four diagonal gradients (±1, ±1), picked by a hash of the lattice point.
        static double Gradient(int i, int j, double dx, double dy)
        {
            int h = (i & 255) * 374761393 + (j & 255) * 668265263;
            h = (h ^ (h >> 13)) * 1274126177;
            h >>= 29;
            return ((h & 1) == 0 ? dx : -dx) + ((h & 2) == 0 ? dy : -dy);
        }
    }
}
