/*
 * Integer 2D vector on the x–z plane with basic integer maths. Products are taken in long, so
 * squaring full int components does not overflow before the square root. Length and Distance take
 * the square root in double and truncate. Normalized scales the vector to a length of about 1000
 * rather than 1.
 */
using System;
using UnityEngine;
using Utils;


namespace Scene.Logic
{
    /// <summary>
    /// 单位为毫米
    /// </summary>
    public struct Vector2Int32
    {
        public int x;
        public int z;
        public Vector2Int32(int x, int z)
        {
            this.x = x;
            this.z = z;
        }
        /// <summary>
        /// Converts the raw integer values without dividing by 1000.
        /// </summary>
        public Vector2 ToFloat()
        {
            return new Vector2((float)x, (float)z);
        }

        public static implicit operator Vector2Int64(Vector2Int32 vector)
        {
            return new Vector2Int64(vector.x, vector.z);
        }

        public int Length()
        {
            int length = (int)System.Math.Sqrt((long)x * (long)x + (long)z * (long)z);
            // A zero length becomes 1 so Normalized never divides by zero, and a zero vector
            // normalizes to (0,0).
            if (length == 0)
            {
                length = 1;
            }
            return length;
        }

        public Vector2Int32 Normalized()
        {
            int length = Length();
            // (3000, 4000) has length 5000 and normalizes to (600, 800).
            int normalizedX = x * 1000 / length;
            int normalizedZ = z * 1000 / length;
            Vector2Int32 normalized = new Vector2Int32(normalizedX, normalizedZ);
            return normalized;
        }

        public static long Dot(Vector2Int32 a, Vector2Int32 b)
        {
            long value = (long)a.x * (long)b.x + (long)a.z * (long)b.z;
            return value;
        }

        public static Vector2Int32 Sub(Vector2Int32 a, Vector2Int32 b)
        {
            Vector2Int32 result = new Vector2Int32(a.x - b.x, a.z - b.z);
            return result;
        }

        public static int Distance(Vector2Int32 a, Vector2Int32 b)
        {
            Vector2Int32 sub = Sub(a, b);
            // Truncates, e.g. the distance from (0,0) to (1,1) is sqrt 2, returned as 1; unlike
            // Length, 0 is not raised to 1.
            int result = (int)System.Math.Sqrt((long)sub.x * (long)sub.x + (long)sub.z * (long)sub.z);
            return result;
        }

        public static long SquareDistance(Vector2Int32 a, Vector2Int32 b)
        {
            Vector2Int32 sub = Sub(a, b);
            long result = (long)sub.x * (long)sub.x + (long)sub.z * (long)sub.z;
            return result;
        }
    }
}
