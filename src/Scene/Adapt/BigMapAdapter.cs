/*
 * Scene adapter for the big map. It inherits every empty handler and reports BIG_SCENE, the same
 * type BaseAdapt returns.
 */
using Data.Scene;
using Scene.Adapt;
using SceneUtil;
using Utils;

namespace Scene.Adapt
{
    /// <summary>
    /// 大地图场景适配器
    /// </summary>
    public class BigMapAdapter : BaseAdapt
    {
        public BigMapAdapter() : base()
        {

        }

        /// <summary>
        /// 获取场景类型
        /// </summary>
        public override SceneType GetSceneType()
        {
            return SceneType.BIG_SCENE;
        }
    }
}
