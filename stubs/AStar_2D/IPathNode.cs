// Stand-in for the AStar_2D path-finding library: IPathNode.
using UnityEngine;

namespace AStar_2D
{
    public interface IPathNode
    {
        PathNodeDiagonalMode DiagonalMode { get; }
        bool IsWalkable { get; }
        float Weighting { get; }
        Vector3 WorldPosition { get; }
    }
}
