// Stand-in for the AStar_2D path-finding library: AStarGrid.
using System;
using System.Collections.Generic;

namespace AStar_2D
{
    /// <summary>
    /// A* search over a grid of IPathNode. Steps go to the 4 neighbours, and to the diagonal ones
    /// when both nodes allow it and neither side cell is blocked (no corner cutting). A step costs
    /// its length (1 or sqrt 2); the game's nodes give no weighting. The result is reported
    /// through the callback before findPath returns.
    /// </summary>
    public class AStarGrid
    {
        private static readonly float SQRT2 = (float)Math.Sqrt(2);

        private IPathNode[,] _grid;
        private int _width;
        private int _height;

        /// <summary>
        /// Whether diagonal steps are allowed for nodes whose mode is UseGlobal.
        /// </summary>
        public bool allowDiagonal = true;

        protected void constructGrid(IPathNode[,] nodes)
        {
            _grid = nodes;
            _width = nodes.GetLength(0);
            _height = nodes.GetLength(1);
        }

        public void findPath(Index start, Index end, PathRequestDelegate callback)
        {
            if (_grid == null || !InGrid(start) || !InGrid(end))
            {
                callback(null, PathRequestStatus.InvalidIndex);
                return;
            }
            if (start.Equals(end))
            {
                callback(null, PathRequestStatus.SameStartEnd);
                return;
            }
            if (!_grid[end.X, end.Y].IsWalkable)
            {
                callback(null, PathRequestStatus.PathNotFound);
                return;
            }

            int count = _width * _height;
            float[] cost = new float[count];
            int[] parent = new int[count];
            bool[] closed = new bool[count];
            for (int i = 0; i < count; i++)
            {
                cost[i] = float.MaxValue;
                parent[i] = -1;
            }
            int startId = start.X * _height + start.Y;
            int endId = end.X * _height + end.Y;
            cost[startId] = 0;
            SortedSet<(float f, int id)> open = new SortedSet<(float f, int id)>();
            open.Add((Heuristic(start.X, start.Y, end), startId));

            while (open.Count > 0)
            {
                (float f, int id) current = open.Min;
                open.Remove(current);
                int id = current.id;
                if (closed[id])
                {
                    continue;
                }
                closed[id] = true;
                if (id == endId)
                {
                    callback(BuildPath(parent, endId), PathRequestStatus.PathFound);
                    return;
                }
                int x = id / _height;
                int y = id % _height;
                IPathNode node = _grid[x, y];
                bool diagonal = AllowsDiagonal(node);
                for (int dx = -1; dx <= 1; dx++)
                {
                    for (int dy = -1; dy <= 1; dy++)
                    {
                        if (dx == 0 && dy == 0)
                        {
                            continue;
                        }
                        int nx = x + dx;
                        int ny = y + dy;
                        if (nx < 0 || ny < 0 || nx >= _width || ny >= _height)
                        {
                            continue;
                        }
                        IPathNode next = _grid[nx, ny];
                        if (next == null || !next.IsWalkable)
                        {
                            continue;
                        }
                        bool isDiagonal = dx != 0 && dy != 0;
                        if (isDiagonal && (!diagonal || !AllowsDiagonal(next) || !Walkable(x + dx, y) || !Walkable(x, y + dy)))
                        {
                            continue;
                        }
                        int nextId = nx * _height + ny;
                        if (closed[nextId])
                        {
                            continue;
                        }
                        float g = cost[id] + (isDiagonal ? SQRT2 : 1f);
                        if (g < cost[nextId])
                        {
                            cost[nextId] = g;
                            parent[nextId] = id;
                            open.Add((g + Heuristic(nx, ny, end), nextId));
                        }
                    }
                }
            }
            callback(null, PathRequestStatus.PathNotFound);
        }

        private bool InGrid(Index index)
        {
            return index != null && index.X >= 0 && index.Y >= 0 && index.X < _width && index.Y < _height && _grid[index.X, index.Y] != null;
        }

        private bool Walkable(int x, int y)
        {
            IPathNode node = _grid[x, y];
            return node != null && node.IsWalkable;
        }

        private bool AllowsDiagonal(IPathNode node)
        {
            switch (node.DiagonalMode)
            {
                case PathNodeDiagonalMode.Diagonal:
                    return true;
                case PathNodeDiagonalMode.NoDiagonal:
                    return false;
                default:
                    return allowDiagonal;
            }
        }

        /// <summary>
        /// Octile distance, never more than the real cost.
        /// </summary>
        private static float Heuristic(int x, int y, Index end)
        {
            int dx = Math.Abs(x - end.X);
            int dy = Math.Abs(y - end.Y);
            return Math.Max(dx, dy) + (SQRT2 - 1) * Math.Min(dx, dy);
        }

        private Path BuildPath(int[] parent, int endId)
        {
            List<PathRouteNode> nodes = new List<PathRouteNode>();
            for (int id = endId; id != -1; id = parent[id])
            {
                int x = id / _height;
                int y = id % _height;
                nodes.Add(new PathRouteNode(new Index(x, y), _grid[x, y].WorldPosition));
            }
            nodes.Reverse();
            return new Path(nodes);
        }
    }
}
