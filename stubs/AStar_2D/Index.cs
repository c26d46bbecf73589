// Stand-in for the AStar_2D path-finding library: Index.
namespace AStar_2D
{
    /// <summary>
    /// A cell position in the search grid.
    /// </summary>
    public class Index
    {
        public int X;
        public int Y;

        public Index()
        {
        }

        public Index(int x, int y)
        {
            X = x;
            Y = y;
        }

        public override bool Equals(object obj)
        {
            Index other = obj as Index;
            return other != null && other.X == X && other.Y == Y;
        }

        public override int GetHashCode()
        {
            return X * 73856093 ^ Y * 19349663;
        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ")";
        }
    }
}
