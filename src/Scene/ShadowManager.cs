/*
 * Keeps one pooled shadow object for each nonzero id under the map's shadow root. AddShadow takes
 * an object from the "Map_Transparent_Pools" pool, sets it up and records it in _dic. SetSortOrder
 * then moves it and sets its draw order, and RemoveShadow or Reset hand objects back to the same
 * pool. LoadShadowSprite must run before AddShadow, because a new shadow copies _shadowSprite when
 * it is created. The manager is a lazily created singleton, and its parent transform is fixed on
 * first access.
 */
using UnityEngine;
using Manager;
using System.Collections.Generic;

//玩家角色阴影
namespace Scene
{
    public class ShadowManager
    {
        /// <summary>
        /// Per-id record holding the pooled object's transform and renderer plus the offsets given
        /// to AddShadow. Later AddShadow calls for an existing id do not change these offsets.
        /// </summary>
        public class ShadowData
        {
            public Transform trans;
            public SpriteRenderer sr;
            public float offsetY;
            public float offsetX;
        }

        private static ShadowManager _instance = null;

        private DictionaryList<uint, ShadowData> _dic;
        private Transform _parent;
        private Sprite _shadowSprite;
        private ShadowManager()
        {
            _dic = new DictionaryList<uint, ShadowData>();
            // Read only once here, so every shadow created later goes under the shadow root that
            // existed when Instance was first used.
            _parent = Utils.Util.MapMgr.Shadow;
        }

        public static ShadowManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ShadowManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Ignores id 0 and ids that have no shadow. The shadow is placed at pos minus (posx,
        /// posy); for example, pos (5, 3) with posx 0.5 and posy 1 gives (4.5, 2).
        /// </summary>
        public void SetSortOrder(Vector3 pos,int order,uint uidOrUserId,float posx = 0f,float posy = 0f)
        {
            if (uidOrUserId == 0)
                return;
            if (_dic.HasKey(uidOrUserId))
            {
                var data = _dic.GetValue(uidOrUserId);
                if (data != null)
                {
                    if (data.sr != null && data.trans != null)
                    {
                        data.sr.sortingOrder = order;
                        pos.x -= posx;
                        pos.y -= posy;
                        data.trans.position = pos;
                    }
                }
            }
        }

        /// <summary>
        /// For a new id, an empty pool makes the method return without recording anything, so a
        /// later call tries again. For an existing id, only scale and position change. Only the X
        /// scale follows scale; Y and Z stay 1. target must not be null.
        /// </summary>
        public void AddShadow(uint uidOrUserId,Transform target,float offsetY,float offsetX = 0f,float scale = 1f)
        {
            if (uidOrUserId == 0)
                return;
            ShadowData data = null;
            if (!_dic.HasKey(uidOrUserId))
            {
                GameObject go = Utils.Util.LoadObjectPoolMgr.Pop("Map_Transparent_Pools");
                if (go == null)
                    return;
                SpriteRenderer sr = go.GetComponent<SpriteRenderer>();
                if (sr != null)
                {
                    sr.sprite = _shadowSprite;
                    sr.sortingLayerName = "ActiveLayer";
                }
                go.SetActive(true);
                go.name = Utils.Util.Concat("shadow_", uidOrUserId.ToString());
                go.transform.SetParent(_parent);
                go.transform.localScale = Vector3.one;
                go.transform.rotation = Quaternion.identity;
                ShadowData newData = new ShadowData();
                newData.trans = go.transform;
                var scaleValue = new Vector3(scale, 1, 1);
                go.transform.localScale = scaleValue;
                newData.sr = sr;
                newData.offsetY = offsetY;
                newData.offsetX = offsetX;
                _dic.Add(uidOrUserId, newData);
                data = newData;
            }
            else
            {
                data = _dic.GetValue(uidOrUserId);
            }
            
            if (data != null)
            {
                Vector3 pos = target.position;
                var scaleValue = new Vector3(scale, 1, 1);
                data.trans.localScale = scaleValue;
                data.trans.position = pos;
                pos.y += data.offsetY;
                pos.x += data.offsetX;
            }
        }

        /// <summary>
        /// Unknown ids are ignored. The object is hidden before it goes back to the pool, and then
        /// its entry is dropped.
        /// </summary>
        public void RemoveShadow(uint uidOrUserId)
        {
            if (_dic.HasKey(uidOrUserId))
            {
                var data = _dic.GetValue(uidOrUserId);
                data.trans.gameObject.SetActive(false);
                Utils.Util.LoadObjectPoolMgr.Push("Map_Transparent_Pools", data.trans.gameObject);
                _dic.Remove(uidOrUserId);
            }
        }

        public ShadowData GetShadowByUidOrUserId(uint uidOrUserId)
        {
            ShadowData data = _dic.GetValue(uidOrUserId);
            return data;
        }

        public void LoadShadowSprite()
        {
            _shadowSprite = Utils.Util.ResourceMgr.LoadSpriteByResources("PlayerShadow/PlayerShadow");
        }

        /// <summary>
        /// Counts down because each RemoveShadow call shrinks _dic while the loop runs.
        /// </summary>
        public void Reset()
        {
            int count = _dic.Count;
            for (int i = count -1 ; i >= 0; i--)
            {
                uint key = _dic.GetKeyAt(i);
                RemoveShadow(key);
            }
        }
    }
}
