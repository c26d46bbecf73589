/*
 * Shared contract for HUD kinds: an asset name, a sibling limit, a per-frame update and removal by
 * target.
 */
using UnityEngine;

namespace Scene.Hud
{
    /// <summary>
    /// 头顶HUD的公共接口：每种HUD从对象池AbName取标记，按目标Transform添加、移除并每帧更新
    /// </summary>
    public interface IHud
    {
        string AbName { get; }

        void SetLimitSibling(Vector2 vec);

        void OnFrameUpdate(float delta);

        void RemoveHud(Transform target);
    }
}
