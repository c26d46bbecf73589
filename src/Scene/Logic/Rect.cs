/*
 * Integer axis-aligned rectangles anchored at their left edge x and top edge z, spanning x to
 * x+width and z−height to z. RectInt32 can be built from world-unit floats, which are multiplied
 * by 1000 and truncated, or from ints that are already scaled. RectInt64 is the wider counterpart,
 * with conversions like those of the circle structs. Containment includes all four edges.
 */
namespace Scene.Logic
{
    public struct RectInt32
    {
        public int x;
        public int z;
        public int width;
        public int height;
        public RectInt32(float x, float z, float width, float height)
        {
            // The cast truncates toward zero, e.g. 1.2345 becomes 1234 and −0.0005 becomes 0.
            this.x = (int)(x * 1000);
            this.z = (int)(z * 1000);
            this.width = (int)(width * 1000);
            this.height = (int)(height * 1000);
        }
        public RectInt32(int x, int z, int width, int height)
        {
            this.x = x;
            this.z = z;
            this.width = width;
            this.height = height;
        }

        public static implicit operator RectInt64(RectInt32 rect)
        {
            return new RectInt64(rect.x, rect.z, rect.width, rect.height);
        }

        public bool IsContainPoint(Vector2Int32 point)
        {
            return IsContainPoint(point.x, point.z);
        }

        /// <summary>
        /// tempY is compared against the z fields.
        /// </summary>
        public bool IsContainPoint(int tempX, int tempY)
        {
            bool isContain = true;
            // A rect with x 0, z 4000, width 4000 and height 2000 contains its corner (4000, 2000)
            // but not (4000, 1999).
            if (tempX < x || tempY > z)
            {
                isContain = false;
            }
            if (tempX > x + width || tempY < z - height)
            {
                isContain = false;
            }
            return isContain;
        }
    }
    public struct RectInt64
    {
        public long x;
        public long z;
        public long width;
        public long height;
        public RectInt64(long x, long z, long width, long height)
        {
            this.x = x;
            this.z = z;
            this.width = width;
            this.height = height;
        }

        public static explicit operator RectInt32(RectInt64 rect)
        {
            return new RectInt32((int)rect.x, (int)rect.z, (int)rect.width, (int)rect.height);
        }

        public bool IsContainPoint(Vector2Int64 point)
        {
            bool isContain = true;
            if (point.x < x || point.z > z)
            {
                isContain = false;
            }
            if (point.x > x + width || point.z < z - height)
            {
                isContain = false;
            }
            return isContain;
        }

    }
}
