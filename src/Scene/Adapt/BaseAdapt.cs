/*
 * Default scene adapter that implements IAdapt with no behaviour. Every scene event handler is
 * empty, GetCurrentUseTime returns 0, and the scene type is BIG_SCENE.
 */
using Scene.Adapt;
using Data.Scene;
using SceneUtil;

namespace Scene.Adapt
{
    /// <summary>
    /// 基础场景适配类
    /// </summary>
    public class BaseAdapt : IAdapt
    {
        #region 公共接口
        public BaseAdapt()
        {

        }

        public void Destroy()
        {
        }

        /// <summary>
        /// Always 0 in this adapter.
        /// </summary>
        public uint GetCurrentUseTime()
        {
            return 0;
        }

        /// <summary>
        /// 获取场景类型
        /// </summary>
        public virtual SceneType GetSceneType()
        {
            return SceneType.BIG_SCENE;
        }

        public void OnAddOrModifyNpcOnFrameComplete(Player player)
        {
        }

        public void OnAfterExitScene()
        {
        }

        public void OnEnterScene(SceneType sceneType, uint mapID)
        {
        }

        public void OnExitScene(SceneType sceneType, uint mapID)
        {
        }

        public void OnKillNpc()
        {
        }

        public void OnMainCharEnterNpc(uint npcTableID)
        {
        }

        public void OnMainCharLeaveNpc(uint npcTableID)
        {
        }

        public void OnNpcDie()
        {
        }

        public void OnNpcHPChange()
        {
        }

        /// <summary>
        /// 进入场景前
        /// </summary>
        public void OnPreEnterScene()
        {
        }

        public void OnSceneEventStarted()
        {

        }

        public void OnVisitNPC(ulong charaterID, int posX, int posZ, uint npcOnlyoneID, uint npcTableID)
        {
        }

        public void Reset()
        {
        }
        #endregion
    }
}
