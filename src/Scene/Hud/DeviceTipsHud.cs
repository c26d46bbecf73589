/*
 * Shows a progress tip ("num/all" text and slider) above each device Transform, each tip being its
 * own DeviceTipsHudItem whose prefab loads asynchronously. AddHud records the values in a HudData
 * first and starts the load, so LoadedHud, run by the load callback or directly on a repeat call,
 * applies the latest values once the element exists. OnFrameUpdate then keeps every loaded tip 1.5
 * units above its device in UI space, and RemoveHud or Reset destroy the items.
 */
using System.Collections.Generic;
using Scene.Hud.HudItem;
using UnityEngine;
using UnityEngine.UI;

namespace Scene.Hud
{
    public class DeviceTipsHud : IHud
    {
        /// <summary>
        /// 设备字典
        /// </summary>
        private Dictionary<Transform, HudData> _deviceHuds;
        /// <summary>
        /// 父节点
        /// </summary>
        private Transform _parent;
        /// <summary>
        /// 限制索引
        /// </summary>
        private Vector2 _limitSibling;

        public DeviceTipsHud(Transform parent)
        {
            _parent = parent;
            _deviceHuds = new Dictionary<Transform, HudData>();
        }

        public string AbName
        {
            get
            {
                return ConstDefine.HudConst.DEVICETIPSHUD;
            }
        }

        /// <summary>
        /// 移除HUD
        /// </summary>
        /// <param name="target"></param>
        public void RemoveHud(Transform target)
        {
            if (target==null)
            {
                return;
            }
            if (_deviceHuds.ContainsKey(target))
            {
                HudData hud;
                _deviceHuds.TryGetValue(target, out hud);
                // Destroy on the item also covers a tip whose load has not finished.
                if (hud != null && hud.item!=null)
                {
                    hud.item.Destroy();
                    hud = null;
                }
                _deviceHuds.Remove(target);
            }
        }

        /// <summary>
        /// 增加HUD
        /// </summary>
        /// <param name="device"></param>
        /// <param name="num"></param>
        /// <param name="all"></param>
        public void AddHud(Transform device, int num, int all)
        {
            if (device==null)
            {
                return;
            }
            HudData hud;
            // A repeat call for the same device only refreshes values; no second item is created.
            _deviceHuds.TryGetValue(device, out hud);
            if (hud == null)
            {
                DeviceTipsHudItem hudItem = new DeviceTipsHudItem(_parent);
                hud = new HudData();
                hud.device = device;
                hud.num = num;
                hud.all = all;
                hud.item = hudItem;
                // Added before the load starts, so the callback can find the entry and GetSibling
                // counts it.
                _deviceHuds.Add(device, hud);
                hudItem.LoadHud(AbName, device, LoadedHud);
            }
            else
            {
                hud.device = device;
                hud.num = num;
                hud.all = all;
                LoadedHud(device);
            }
        }

        /// <summary>
        /// Hud加载完成
        /// </summary>
        /// <param name="device"></param>
        private void LoadedHud(Transform device)
        {
            HudData data;
            _deviceHuds.TryGetValue(device, out data);
            // Trans stays null until the prefab has loaded, so a repeat AddHud before then only
            // updates the stored values.
            if (data != null && data.item.Trans != null)
            {
                data.item.Trans.SetSiblingIndex(GetSibling());
                SetTipsVaule(data.device, data.num, data.all);
                UpdatePos(data.device, data);
            }
        }

        /// <summary>
        /// 是否已存在
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public bool IsHave(Transform target)
        {
            bool have = false;
            if (_deviceHuds.ContainsKey(target))
            {
                have = true;
            }
            return have;
        }

        /// <summary>
        /// 每帧更新
        /// </summary>
        /// <param name="delta"></param>
        public void OnFrameUpdate(float delta)
        {
            if (_deviceHuds.Count > 0)
            {
                // UpdatePos does not change the dictionary, so enumerating it directly does not
                // conflict.
                foreach (var item in _deviceHuds)
                {
                    UpdatePos(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// 更新位置
        /// </summary>
        /// <param name="target"></param>
        /// <param name="data"></param>
        protected void UpdatePos(Transform target, HudData data)
        {
            if (target != null && data != null && data.item.Trans != null)
            {
                // Offsets 1.5 world units up from the device, converts to UI camera space and
                // keeps the element's own z.
                Vector3 pos = new Vector3(target.position.x, target.position.y + 1.5f, target.position.z);
                Vector3 uiPos = Utils.PositionUtil.SceneCameraPositonToUICameraPosition(pos);
                Vector3 localPos = data.item.Trans.position;
                data.item.Trans.position = new Vector3(uiPos.x, uiPos.y, localPos.z);
            }
        }

        /// <summary>
        /// 设置提示值
        /// </summary>
        /// <param name="target"></param>
        /// <param name="num"></param>
        /// <param name="max"></param>
        public void SetTipsVaule(Transform target, int num, int max)
        {

            if (target==null)
            {
                return;
            }

            if (_deviceHuds.ContainsKey(target))
            {
                HudData data;
                _deviceHuds.TryGetValue(target, out data);

                if (data != null && data.item.Trans != null)
                {

                    // Child lookups by name; the element's layout must contain these two nodes.
                    Text text = data.item.Trans.Find("#txt_numtext").GetComponent<Text>();
                    Slider slder = data.item.Trans.Find("#slider_jindu").GetComponent<Slider>();
                    if (text != null && slder != null)
                    {
                        text.text = num + "/" + max;
                        // Float division gives the slider fraction, e.g. 3 of 4 gives text "3/4"
                        // and value 0.75.
                        float per = (float)num / (float)max;
                        slder.value = per;
                    }
                    UpdatePos(target, data);
                }
            }
        }

        public void Reset()
        {
            // Keys are copied first because RemoveHud removes entries and a Dictionary cannot be
            // changed while it is enumerated.
            foreach (Transform key in new List<Transform>(_deviceHuds.Keys))
            {
                RemoveHud(key);
            }
            _deviceHuds.Clear();
        }

        /// <summary>
        /// 设置限制排列索引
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
            int count = _deviceHuds.Count;
            // The new device is already in the dictionary here, so with limit (10, 20) the first
            // tip gets 11; larger sums clamp to y.
            float indext = min + count;
            if (indext > _limitSibling.y)
            {
                indext = _limitSibling.y;
            }
            return (int)indext;
        }

        /// <summary>
        /// Per-device record shared by AddHud and LoadedHud: the device, current and total counts
        /// and the item showing them.
        /// </summary>
        public class HudData
        {
            public Transform device;
            public int num;
            public int all;
            public DeviceTipsHudItem item;
        }
    }
}
