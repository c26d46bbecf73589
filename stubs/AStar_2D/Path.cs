// Stand-in for the AStar_2D path-finding library: Path.
using System.Collections;
using System.Collections.Generic;

namespace AStar_2D
{
    /// <summary>
    /// A found route from start to goal, both included. getNextNode takes the steps off the front.
    /// </summary>
    public class Path : IEnumerable<PathRouteNode>
    {
        private readonly Queue<PathRouteNode> _nodes;

        public Path(IEnumerable<PathRouteNode> nodes)
        {
            _nodes = new Queue<PathRouteNode>(nodes);
        }

        public int NodeCount
        {
            get { return _nodes.Count; }
        }

        /// <summary>
        /// Removes and returns the next step, or null when none is left.
        /// </summary>
        public PathRouteNode getNextNode()
        {
            return _nodes.Count > 0 ? _nodes.Dequeue() : null;
        }

        public IEnumerator<PathRouteNode> GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
