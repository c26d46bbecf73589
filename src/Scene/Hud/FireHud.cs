/*
 * Shows a fire-state panel over each target Transform, reusing DeviceTipsHudItem to load the
 * FIREHUD prefab per target. AddHud stores a FireHudData before the asynchronous load so LoadedHud
 * can order and place the element when it arrives; updateFireState writes the fire percentage and
 * an optional status text for a player's panel, and OnFrameUpdate keeps every loaded panel at its
 * target's screen position. RemoveHud and Reset destroy the items through DeviceTipsHudItem.
 */
using Scene.Hud.HudItem;
using UnityEngine;
using UnityEngine.UI;

namespace Scene.Hud
{
    internal class FireHud : IHud
    {
        /// <summary>
        /// Keyed by target with index access, which Reset and OnFrameUpdate use to walk entries.
        /// </summary>
        private DictionaryList<Transform,FireHudData> _fireHud;
        private Transform _parent;
        private Vector2 _limitSibling;
        public FireHud(Transform parent)
        {
            _parent = parent;
            _fireHud = new DictionaryList<Transform, FireHudData>();
        }

        public string AbName
        {
            get
            {
                return ConstDefine.HudConst.FIREHUD;
            }
        }

        /// <summary>
        /// 增加Hud
        /// </summary>
        /// <param name="target"></param>
        /// <param name="offsetY"></param>
        public void AddHud(Transform target, float offsetY)
        {
            // An existing entry only gets its offset updated and is re-placed; no new item is
            // loaded.
            FireHudData data = _fireHud.GetValue(target);
            if (data == null)
            {
                DeviceTipsHudItem hud = new DeviceTipsHudItem(_parent);
                data = new FireHudData();
                data.target = target;
                data.offsetY = offsetY;
                data.item = hud;
                // Stored before LoadHud so the load callback finds the entry.
                _fireHud.Add(target, data);
                hud.LoadHud(AbName,target,LoadedHud);
            }
            else
            {
                data.offsetY = offsetY;
                LoadedHud(target);
            }
        }

        /// <summary>
        /// 加载Hud完成
        /// </summary>
        /// <param name="target"></param>
        private void LoadedHud(Transform target)
        {
            FireHudData data = _fireHud.GetValue(target);
            if (data != null && data.item.Trans!=null)
            {
                data.item.Trans.SetSiblingIndex(GetSibling());
                UpdatePos(target, data);
            }
        }

        /// <summary>
        /// 移除Hud
        /// </summary>
        /// <param name="target"></param>
        public void RemoveHud(Transform target)
        {
            if (target!=null)
            {
                FireHudData hud = _fireHud.GetValue(target);
                if (hud!=null && hud.item!=null)
                {
                    hud.item.Destroy();
                    hud = null;
                }
                _fireHud.Remove(target);
            }
        }

        public void Reset()
        {
            int count = _fireHud.Count;
            // No Clear follows; each RemoveHud call takes out its own entry, starting from the
            // last index.
            for (int i = count - 1; i >= 0; i--)
            {
                RemoveHud(_fireHud.GetKeyAt(i));
            }
        }

        protected void UpdatePos(Transform target,FireHudData data)
        {
            if (data!=null && data.item.Trans!=null)
            {
                // Places the panel at the target's position converted to UI camera space, keeping
                // the panel's own z.
                Vector3 uiPos = Utils.PositionUtil.SceneCameraPositonToUICameraPosition(target.position);
                Vector3 localPos = data.item.Trans.position;
                data.item.Trans.position = new Vector3(uiPos.x, uiPos.y, localPos.z);
            }
        }

        public void updateFireState(SceneUtil.Player player, uint HeroFireHp,uint HeroFireMaxHp, string seerStateStr)
        {
            // Only a player that already has a loaded panel is updated; otherwise the call does
            // nothing.
            FireHudData data = _fireHud.GetValue(player.Transform);
            if (data !=null && data.item.Trans != null)
            {
                RectTransform tran = data.item.Trans;
                if (tran.Find("#container_Repaired/#slider_consume").GetComponent<Slider>() != null)
                {
                    // Integer percentage rounded down, e.g. 37 of 120 gives 3700 / 120 = 30; the
                    // slider therefore takes values on a 0 to 100 scale.
                    uint conNum = HeroFireHp * 100 / HeroFireMaxHp;
                    // An empty status string leaves the existing label text unchanged.
                    if (seerStateStr != string.Empty)
                    {
                        tran.Find("txt_fired").GetComponent<Text>().text = seerStateStr;
                    }
                    tran.Find("#container_Repaired/#slider_consume").GetComponent<Slider>().value = (float)conNum;
                    tran.Find("#container_Repaired/#slider_consume/#txt_itemnum").GetComponent<Text>().text = conNum.ToString();
                }
                UpdatePos(player.Transform, data);
            }
        }

        /// <summary>
        /// 设置限制索引
        /// </summary>
        /// <param name="vec"></param>
        public void SetLimitSibling(Vector2 vec)
        {
            _limitSibling = vec;
        }

        /// <summary>
        /// 获取深度索引
        /// </summary>
        /// <returns></returns>
        private int GetSibling()
        {
            float min = _limitSibling.x;
            int count = _fireHud.Count;
            // Count already includes the newly added target, e.g. limit (5, 8) with 2 entries
            // gives 7; 5 entries would clamp to 8.
            float indext = min + count;
            if (indext > _limitSibling.y)
            {
                indext = _limitSibling.y;
            }
            return (int)indext;
        }

        /// <summary>
        /// 每帧更新
        /// </summary>
        /// <param name="delta"></param>
        public void OnFrameUpdate(float delta)
        {
            if (_fireHud.Count>0)
            {
                // Count is read once; UpdatePos never removes entries.
                for (int i = 0 ,max = _fireHud.Count; i < max; i++)
                {
                    UpdatePos(_fireHud.GetKeyAt(i), _fireHud.GetValueAt(i));
                }
            }
        }

        /// <summary>
        /// Per-target record holding the target, its offset and the loading item.
        /// </summary>
        public class FireHudData
        {
            public Transform target;
            public float offsetY;
            public DeviceTipsHudItem item;
        }
    }
}
