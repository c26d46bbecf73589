/*
 * Integer 2D vector on the x–z plane for the collision code. Length is a whole number, and Angle
 * is a pseudo-angle in thousandths of a quarter turn rather than trigonometry, so both are
 * truncated approximations.
 */
using System;
using UnityEngine;

namespace Scene.Logic
{
	public struct Vector2Int64
	{
		/// <summary>
		/// Units per quarter turn for Angle, so a full turn is 4000.
		/// </summary>
		public const long RightAngle = 1000;
		public long x;
		public long z;
        public Vector2Int64(long x, long z)
        {
            this.x = x;
            this.z = z;
        }
        public static explicit operator Vector2Int32(Vector2Int64 vector)
        {
            // Narrowing cast of each component to int.
            return new Vector2Int32((int)vector.x , (int)vector.z);
        }
        
        /// <summary>
        /// 向量长度
        /// </summary>
        public long Length()
        {
            // The square root is truncated, so (1,1) gives 1; zero is reported as 1 so callers can
            // divide by it.
            long length = (long)Math.Sqrt(x * x + z * z);
            if (length == 0)
                length = 1;
            return length;
        }

        /// <summary>
        /// 向量的角度
        /// </summary>
        public long Angle()
        {
            long length = Length();

            // cos and sin are scaled to -1000..1000. The result rises by quadrant: sin in the
            // first, then 1000+|cos|, 2000+|sin| and 3000+|cos|. So (1,0) gives 0, (0,1) 1000,
            // (-1,0) 2000 and (0,-1) 3000, while directions just below +x approach 4000. A zero
            // vector gives 0.
            long cos = x * RightAngle / length;
            long sin = z * RightAngle / length;

            long angle = 0;
            if (cos > 0 && sin >= 0)			//一象限
            {
                angle += sin;
            }
            else if (cos <= 0 && sin > 0)		//二象限
            {
                angle += RightAngle;
                angle += System.Math.Abs(cos);
                //根据余弦算
            }
            else if (cos < 0 && sin <= 0)		//三象限
            {
                angle += 2 * RightAngle;
                angle += System.Math.Abs(sin);
                //根据正弦算
            }
            else if (cos >= 0 && sin < 0)		//四象限
            {
                angle += 3 * RightAngle;
                angle += System.Math.Abs(cos);
            }

            return angle;
        }

        /// <summary>
        /// 向量点乘
        /// </summary>
        public static long Dot(Vector2Int64 a, Vector2Int64 b)
        {
            long dot = a.x * b.x + a.z * b.z;
            return dot;
        }
        /// <summary>
        /// 向量叉乘
        /// </summary>
        public static long Cross(Vector2Int64 a, Vector2Int64 b)
        {
            long cross = a.x * b.z - a.z * b.x;
            return cross;
        }

        /// <summary>
        /// 向量相加
        /// </summary>
        public static Vector2Int64 Add(Vector2Int64 a, Vector2Int64 b)
        {
            Vector2Int64 vector = new Vector2Int64(a.x + b.x, a.z + b.z);
            return vector;
        }

        /// <summary>
        /// 向量相减
        /// </summary>
        public static Vector2Int64 Sub(Vector2Int64 a, Vector2Int64 b)
        {
            Vector2Int64 vector = new Vector2Int64(a.x - b.x, a.z - b.z);
            return vector;
        }

        /// <summary>
        /// 距离
        /// </summary>
        public static long Distance(Vector2Int64 a, Vector2Int64 b)
        {
            Vector2Int64 distVec = Sub(a, b);
            long dis = (long)Math.Sqrt(distVec.x * distVec.x + distVec.z * distVec.z);
            return dis;
        }
	}
}
