/*
 * Keeps named HUD objects under the map UI layer, and defines a plain data holder for path-search
 * requests. AddHud loads a prefab and instantiates it under that layer. It places the new object
 * next to an existing HUD of the same type and records it in a name-keyed dictionary. The other
 * methods look up, refresh, show or remove entries in that same dictionary. A HUD's type is the
 * part of its name before the last underscore, so every name passed to AddHud, and every key
 * already stored, needs an underscore.
 */
using System.Collections.Generic;
using UnityEngine;
using Utils;

namespace Manager
{
    /// <summary>
    /// Carries the settings of one path-search request; target only reads and writes the private
    /// _target field.
    /// </summary>
    public class SearchPathData
    {
        public SearchPathClickType clickType;
        public GameObject target
        {
            get { return _target; }
            set { _target = value; }
        }

        private GameObject _target;
        public bool isUseCollision;
        public Vector2 targetPos;
        public Data.Scene.NPCData npcData;
        public bool wannaGrab;
    }

    /// <summary>
    /// hud管理类
    /// </summary>
    class PrefabHUDManager
    {
        /// <summary>
        /// Created on the first read of Instance, which also runs the field initializers below, so
        /// the map layer must exist by then.
        /// </summary>
        private static PrefabHUDManager _instance;
        // Layer节点
        Transform _parent = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;
        // HUD节点
        Dictionary<string, GameObject> _dictHUD = new Dictionary<string, GameObject>();

        public static PrefabHUDManager Instance
        { 
            get { 
                if (_instance == null)
                {
                    _instance = new PrefabHUDManager();
                }
                return _instance; 
            } 
        }
        /// <summary>
        /// 根据HUD类型与路径添加HUD对象
        /// </summary>
        /// <param name="name"></param> 类型_保证唯一性
        /// <param name="prefab"></param> 路径
        public void AddHud(string name, string prefab, System.Action<GameObject> initHandler = null)
        {
            // The HUD is created and registered only inside this load callback, and only when the
            // callback delivers at least one object.
            Util.ResourceMgr.LoadPrefab(prefab, prefab, delegate (Object[] res)
            {
                if (null == res || res.Length == 0)
                {
                    return;
                }

                var go = Object.Instantiate(res[0] as GameObject);
                go.name = name;
                go.transform.SetParent(_parent);

                // Example: the name "npc_12" gives the type "npc". A name without "_" makes
                // LastIndexOf return -1, and Substring then throws.
                string type = name.Substring(0, name.LastIndexOf("_"));
                List<string> nameArr = new List<string>(_dictHUD.Keys);
                for (int i = 0, length = nameArr.Count; i < length; i++)
                {
                    string itemType = nameArr[i].Substring(0, nameArr[i].LastIndexOf("_"));
                    if (itemType == type)
                    {
                        // Dictionary Keys and Values enumerate in matching order, so index i in
                        // this value list is the HUD whose key matched. The new object goes right
                        // after the first HUD of the same type in the layer.
                        List<GameObject> goArr = new List<GameObject>(_dictHUD.Values);
                        int siblingIndex = goArr[i].transform.GetSiblingIndex() + 1;
                        go.transform.SetSiblingIndex(siblingIndex);
                        break;
                    }
                }

                // An earlier HUD registered under the same name is destroyed and replaced.
                RemoveHud(name);
                // Add throws on a key that is already present, which is why the removal just above
                // must come first.
                _dictHUD.Add(name, go);
                if (initHandler != null)
                {
                    initHandler(go);
                }
            });
        }
        /// <summary>
        /// 根据HUD名称移除HUD对象
        /// </summary>
        /// <param name="name"></param>
        public void RemoveHud(string name)
        {
            if(_dictHUD.ContainsKey(name))
            {
                Object.Destroy(_dictHUD[name]);        // 销毁Prefab
                _dictHUD.Remove(name);
            }
        }

        /// <summary>
        /// 根据HUD名称更新HUD对象
        /// </summary>
        /// <param name="name"></param>
        public void RefreshHud(string name, System.Action<GameObject> refreshHandler = null)
        {
            if (!_dictHUD.ContainsKey(name))
            {
                return;
            }
            GameObject go = _dictHUD[name];
            // Unity's overloaded null check also treats a destroyed object as null, so a HUD
            // destroyed elsewhere gets no refresh call.
            if (go == null)
            {
                return;
            }

            if (refreshHandler != null)
            {
                refreshHandler(go);
            }
        }
        /// <summary>
        /// 根据HUD名称获取HUD对象
        /// </summary>
        /// <param name="name"></param>
        public GameObject GetHud(string name)
        {
            if (_dictHUD.ContainsKey(name))
            {
                return _dictHUD[name];
            }

            return null;
        }

        /// <summary>
        /// 根据HUD名称判断HUD对象是否存在
        /// </summary>
        /// <param name="name"></param>
        public bool HasHud(string name)
        {
            // By the same Unity null rule, a key whose object was destroyed elsewhere counts as
            // absent.
            return _dictHUD.ContainsKey(name) && _dictHUD[name] != null;
        }

        /// <summary>
        /// 根据HUD名称显示或隐藏HUD对象
        /// </summary>
        /// <param name="name"></param>
        public void HideHud(string name, bool show)
        {
            // The name must be registered; unlike the other lookups here, the indexer throws
            // KeyNotFoundException for a missing name.
            _dictHUD[name].SetActive(show);
        }

        /// <summary>
        /// 根据HUD类型移除某类HUD对象
        /// </summary>
        /// <param name="type"></param>
        public void HideTypeHud(string type, bool show)
        {
            // Keys are copied first because RemoveHud changes the dictionary, and changing it
            // breaks enumeration of the live key collection. Every entry whose type equals the
            // argument is destroyed and removed.
            var nameArr = new List<string>(_dictHUD.Keys);
            for (int i = 0, length = nameArr.Count; i < length; i++)
            {
                string itemType = nameArr[i].Substring(0, nameArr[i].LastIndexOf("_"));
                if (itemType == type)
                {
                    RemoveHud(nameArr[i]);
                }
            }
        }
    }
}
