// Stand-in for the AStar_2D path-finding library: Path.
namespace AStar_2D
{
    public class Path
    {
    }
}
