// Stand-in for the DOTween plug-in: DG.Tweening.Plugins.Core.PathCore.Path.
using UnityEngine;

namespace DG.Tweening.Plugins.Core.PathCore
{
    /// <summary>
    /// The waypoints of a path tween; points in between are found along the straight segments.
    /// </summary>
    public class Path
    {
        public PathType type;
        public Vector3[] wps;

        public Path(PathType type, Vector3[] waypoints)
        {
            this.type = type;
            wps = waypoints;
        }

        /// <summary>
        /// The point at fraction perc of the length from start through every waypoint.
        /// </summary>
        internal Vector3 GetPoint(Vector3 start, float perc)
        {
            if (wps == null || wps.Length == 0)
            {
                return start;
            }
            float length = 0;
            Vector3 prev = start;
            for (int i = 0; i < wps.Length; i++)
            {
                length += Vector3.Distance(prev, wps[i]);
                prev = wps[i];
            }
            if (perc >= 1 || length <= 0)
            {
                return wps[wps.Length - 1];
            }
            float left = length * perc;
            prev = start;
            for (int i = 0; i < wps.Length; i++)
            {
                float segment = Vector3.Distance(prev, wps[i]);
                if (left <= segment && segment > 0)
                {
                    return Vector3.Lerp(prev, wps[i], left / segment);
                }
                left -= segment;
                prev = wps[i];
            }
            return wps[wps.Length - 1];
        }
    }
}
