/*
 * Declares the scene adapter contract; its only member reports which SceneType an adapter serves.
 */
using Data.Scene;

namespace Scene.Adapt
{
    /// <summary>
    /// 场景适配接口，MapAgent按场景类型保存适配器
    /// </summary>
    public interface IAdapt
    {
        SceneType GetSceneType();
    }
}
