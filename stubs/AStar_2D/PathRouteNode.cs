// Stand-in for the AStar_2D path-finding library: PathRouteNode.
namespace AStar_2D
{
    public class PathRouteNode
    {
    }
}
