// Stand-in for the AStar_2D path-finding library: AStarGrid.
namespace AStar_2D
{
    public class AStarGrid
    {
    }
}
