// Stand-in for the AStar_2D path-finding library: PathRouteNode.
using UnityEngine;

namespace AStar_2D
{
    /// <summary>
    /// One step of a found path: the cell and the world position of its node.
    /// </summary>
    public class PathRouteNode
    {
        public PathRouteNode(Index index, Vector3 worldPosition)
        {
            Index = index;
            WorldPosition = worldPosition;
        }

        public Index Index { get; private set; }

        public Vector3 WorldPosition { get; private set; }
    }
}
