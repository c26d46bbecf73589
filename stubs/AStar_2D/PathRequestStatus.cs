// Stand-in for the AStar_2D path-finding library: PathRequestStatus.
namespace AStar_2D
{
    public enum PathRequestStatus
    {
        InvalidIndex,
        SameStartEnd,
        PathNotFound,
        PathFound
    }
}
