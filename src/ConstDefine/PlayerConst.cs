/*
 * Declares a facing-direction enum where none is 0, so a default-initialized value means no
 * direction.
 */
namespace ConstDefine
{
    public class PlayerConst
    {
        public enum Direction
        {
            none = 0,
            left = 1,
            right = 2
        }
    }
}
