/*
 * Integer circles in 32- and 64-bit widths, used to derive the axis-aligned square that encloses
 * them. Both widths share the same fields and methods. CircleInt32 converts to CircleInt64
 * implicitly, and the reverse is explicit because each field is cast down to int. The square's z
 * is its largest z and it extends downward by its height, matching the layout RectInt32 tests.
 */
using Manager;
using Scene.Logic;

namespace Scene.Logic
{
    /// <summary>
    /// 圆（单位为毫米）
    /// </summary>
    public struct CircleInt32
    {
        public int x;
        public int z;
        public int radius;
        public CircleInt32(int x, int z, int radius)
        {
            this.x = x;
            this.z = z;
            this.radius = radius;
        }
        public static implicit operator CircleInt64(CircleInt32 circle)
        {
            return new CircleInt64(circle.x, circle.z, circle.radius);
        }

        public RectInt32 GetExternalSquare()
        {
            // Centre (1000, 2000) with radius 500 gives x 500, z 2500, width and height 1000,
            // covering z 1500 to 2500.
            RectInt32 externalSquare = new RectInt32(x - radius, z + radius, radius * 2, radius * 2);
            return externalSquare;
        }

        public Vector2Int32[] GetExternalSquarePointList()
        {
            // Corners relative to the centre in order (−,+), (+,+), (+,−), (−,−): top-left,
            // top-right, bottom-right, bottom-left when z points up.
            Vector2Int32[] result = new Vector2Int32[4];
            result[0].x = x - radius;
            result[0].z = z + radius;
            result[1].x = x + radius;
            result[1].z = z + radius;
            result[2].x = x + radius;
            result[2].z = z - radius;
            result[3].x = x - radius;
            result[3].z = z - radius;
            return result;
        }

        public Vector2Int32 GetCircleCenter()
        {
            return new Vector2Int32(x, z);
        }
    }
    public struct CircleInt64
    {
        public long x;
        public long z;
        public long radius;
        public CircleInt64(long x, long z, long radius)
        {
            this.x = x;
            this.z = z;
            this.radius = radius;
        }
        public static explicit operator CircleInt32(CircleInt64 circle)
        {
            // Each long field is cast to int, so this conversion is explicit.
            return new CircleInt32((int)circle.x, (int)circle.z, (int)circle.radius);
        }
        public RectInt64 GetExternalSquare()
        {
            // Same square as the 32-bit version, computed in long.
            RectInt64 externalSquare = new RectInt64(x - radius, z + radius, radius * 2, radius * 2);
            return externalSquare;
        }

        public Vector2Int64[] GetExternalSquarePointList()
        {
            Vector2Int64[] result = new Vector2Int64[4];
            result[0].x = x - radius;
            result[0].z = z + radius;
            result[1].x = x + radius;
            result[1].z = z + radius;
            result[2].x = x + radius;
            result[2].z = z - radius;
            result[3].x = x - radius;
            result[3].z = z - radius;
            return result;
        }

        public Vector2Int64 GetCircleCenter()
        {
            return new Vector2Int64(x, z);
        }
    }
}
