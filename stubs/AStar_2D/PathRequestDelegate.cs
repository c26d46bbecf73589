// Stand-in for the AStar_2D path-finding library: PathRequestDelegate.
namespace AStar_2D
{
    public delegate void PathRequestDelegate(Path path, PathRequestStatus status);
}
