// Stand-in for the Unity engine (UnityEngine): the value types and math helpers the scripts call.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y) : this(x, y, 0f) { }

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>A rotation kept as Euler angles, read back normalised to 0..360.</summary>
    public struct Quaternion
    {
        /// <summary>
        /// Unity stores a rotation as x, y, z, w and converts it back when eulerAngles is read;
        /// this stub keeps the normalised angles themselves, so Euler(-90, 360, 45) reads back
        /// exactly as (270, 0, 45).
        /// </summary>
        Vector3 angles;

        public static Quaternion identity { get { return new Quaternion(); } }

        public static Quaternion Euler(float x, float y, float z)
        {
            Quaternion q = new Quaternion();
            q.angles = new Vector3(Normalise(x), Normalise(y), Normalise(z));
            return q;
        }

        static float Normalise(float angle)
        {
            float a = angle % 360f;
            return a < 0f ? a + 360f : a;
        }

        public Vector3 eulerAngles { get { return angles; } }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Mathf
    {
        /// <summary>Rounds to the nearest whole number, halves to the even one.</summary>
        public static float Round(float f)
        {
            return (float)Math.Round(f, MidpointRounding.ToEven);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>A whole number from min up to, not including, max.</summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }
}
