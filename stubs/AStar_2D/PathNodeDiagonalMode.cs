// Stand-in for the AStar_2D path-finding library: PathNodeDiagonalMode.
namespace AStar_2D
{
    public enum PathNodeDiagonalMode
    {
        UseGlobal,
        Diagonal,
        NoDiagonal
    }
}
