/*
 * One parsed drop row; a rate of 100 always drops.
 */
using Data.Scene;

namespace Scene
{
    public class FallData
    {
        public SceneObjectType type;
        public int id;
        public int num;
        public int rate;
    }
}
