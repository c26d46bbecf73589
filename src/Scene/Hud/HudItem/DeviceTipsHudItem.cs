/*
 * Wraps one instance of a prefab loaded asynchronously by asset bundle name and placed under a
 * given parent; Trans stays null until the load callback has instantiated it, and Destroy either
 * cancels the pending load or destroys the instance and unloads its bundle.
 */
using System;
using ResourceLoad;
using UnityEngine;

namespace Scene.Hud.HudItem
{
    public class DeviceTipsHudItem
    {
        private Transform _parent;
        private string _abName;
        private RectTransform _trans;
        public DeviceTipsHudItem(Transform parent)
        {
            _parent = parent;
        }
        public RectTransform Trans
        {
            get { return _trans; }
        }
        public void LoadHud(string abName, Transform device, Action<Transform> callback)
        {
            _abName = abName;
            // The bundle and asset share one name; only the first loaded object is instantiated.
            Utils.Util.ResourceMgr.LoadPrefab(abName, abName, (UnityEngine.Object[] objs) =>
            {
                if (objs != null && objs.Length > 0)
                {
                    GameObject obj = objs[0] as GameObject;
                    GameObject prefab = GameObject.Instantiate(obj) as GameObject;
                    prefab.transform.SetParent(_parent);
                    prefab.transform.localPosition = Vector3.zero;
                    prefab.transform.localScale = Vector3.one;
                    prefab.transform.localRotation = Quaternion.identity;
                    prefab.SetActive(true);
                    _trans = prefab.GetComponent<RectTransform>();
                    // The caller's callback runs only when the instance has a RectTransform,
                    // passing back the device it was loaded for.
                    if (_trans!=null&&callback!=null)
                    {
                        callback(device);
                    }
                }
            });
        }

        public void Destroy()
        {
            _parent = null;
            // A null Trans means the load is still pending, so the request is removed instead.
            if (_trans == null)
            {
                Utils.Util.ResourceMgr.RemoveLoadRequest(_abName);
            }
            else
            {
                Utils.Util.SafeDestroy(_trans.gameObject);
                Utils.Util.ResourceMgr.UnloadAssetBundle(_abName);
            }
            _trans = null;
            _abName = null;
        }
    }
}
