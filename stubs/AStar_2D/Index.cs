// Stand-in for the AStar_2D path-finding library: Index.
namespace AStar_2D
{
    public class Index
    {
    }
}
