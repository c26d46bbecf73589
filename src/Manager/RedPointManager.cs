/*
 * Keeps one shared instance that attaches marker images (a red dot or a "new" label) as children
 * of UI objects. Each template prefab is loaded once on first use and then cloned. Each
 * host-to-marker pair is recorded in _dic, so later calls show, hide or destroy that marker
 * instead of creating another. Separately, NewIds holds newly unlocked item ids and ShowdNewIds
 * holds ids whose label has already been shown. NONOLevelUpEnd fills NewIds from the exchange
 * table and lights main-panel buttons through Lua functions.
 */
using System;
using System.Collections.Generic;
using DataManager;
using UnityEngine;
using Utils;

namespace Manager {
    public class RedPointManager {
        // 红点
        private static RedPointManager _instance;

        /// <summary>
        /// Private, so only Instance creates it; the lists and dictionary exist before any other
        /// member is used.
        /// </summary>
        private RedPointManager() {
            NewIds = new List<uint>();
            ShowdNewIds = new List<uint>();
            _dic = new DictionaryList<GameObject, GameObject>();
        }

        /// <summary>
        /// Created on the first read and reused for every later read.
        /// </summary>
        public static RedPointManager Instance {
            get {
                if (_instance == null) {
                    _instance = new RedPointManager();
                }
                return _instance;
            }
        }

        // name
        private const string PointredName = "RedLabelImage";
        private const string PointnewName = "NewLabelImage";

        // 模板
        private UnityEngine.Object _redLabelImageObj;
        private UnityEngine.Object _pointLabelImageObj;

        // 新解锁的物品
        public List<uint> NewIds;
        // 已经显示过的含有new的物品
        private List<uint> ShowdNewIds;

        // 红点
        private DictionaryList<GameObject, GameObject> _dic;

        // 创建红点或者可见红点
        public void CreatNewRedPointOrShow(GameObject obj,Vector3 pianyiPos, int num = 1) {
            if (obj == null) {
                return;
            }
            GameObject redPointObj = _dic.GetValue(obj);
            if (redPointObj == null) {
                //是红点
                if (num == 1) {
                    if (_redLabelImageObj == null)
                    {
                        // When the template is not loaded yet, the marker is created inside the
                        // load callback, so it appears only after loading completes; the first
                        // loaded object becomes the template.
                        Util.ResourceMgr.LoadPrefab(PointredName, PointredName, (objs) =>
                        {
                            var tempObj = objs[0];
                            if (tempObj != null)
                            {
                                _redLabelImageObj = tempObj;
                                CreatRedObj(obj, pianyiPos);
                            }
                        });
                    }
                    else
                    {
                        CreatRedObj(obj, pianyiPos);
                    }
                }
                //是new
                else {
                    if (_pointLabelImageObj == null)
                    {
                        Util.ResourceMgr.LoadPrefab(PointnewName, PointnewName, (objs) =>
                        {
                            var tempObj = objs[0];
                            if (tempObj != null)
                            {
                                _pointLabelImageObj = tempObj;
                                CreatPointObj(obj, pianyiPos);
                            }
                        });
                    }
                    else {
                        CreatPointObj(obj, pianyiPos);
                    }
                }
            }
            else {
                redPointObj.SetActive(true);
            }
        }

        // 创建红点
        private void CreatRedObj(GameObject obj, Vector3 pianyiPos) {
            if (obj == null || _redLabelImageObj == null) {
                return;
            }
            // Parented with worldPositionStays false, so the offset is in the host's local space;
            // the scale is reset to one.
            GameObject nObj = UnityEngine.Object.Instantiate(_redLabelImageObj) as GameObject;
            nObj.name = PointredName;
            nObj.transform.SetParent(obj.transform, false);
            nObj.transform.localScale = Vector3.one;
            nObj.transform.localPosition = new Vector3(pianyiPos.x, pianyiPos.y, 0);
            nObj.SetActive(true);
            // Stored under the host, which is the key that the show, hide and destroy lookups use.
            _dic.Add(obj, nObj);
        }

        // 创建new可见
        private void CreatPointObj(GameObject obj, Vector3 pianyiPos) {
            if (obj == null || _pointLabelImageObj == null) {
                return;
            }
            GameObject nObj = UnityEngine.Object.Instantiate(_pointLabelImageObj) as GameObject;
            nObj.name = PointnewName;
            nObj.transform.SetParent(obj.transform, false);
            nObj.transform.localScale = Vector3.one;
            nObj.transform.localPosition = new Vector3(pianyiPos.x, pianyiPos.y, 0);
            nObj.SetActive(true);
            _dic.Add(obj, nObj);
        }

        // 隐藏红点
        public void HideRedPoint(GameObject obj) {
            if (obj == null) {
                return;
            }
            GameObject redPointObj = _dic.GetValue(obj);
            if (redPointObj != null) {
                redPointObj.SetActive(false);
            }
        }

        // 销毁红点
        public void DestoryRedPoint(GameObject obj) {
            if (obj == null) {
                return;
            }
            // 如果用的是自带的名字
            if (obj.name == PointredName || obj.name == PointnewName) {
                Transform host = obj.transform.parent;
                // The entry is removed only while the parent still maps to this exact marker
                // object.
                if (host != null && _dic.GetValue(host.gameObject) == obj) {
                    _dic.Remove(host.gameObject);
                }
                Util.SafeDestroy(obj);
            }
            // 如果传入的是带有红点的物体
            else {
                // For a host, nothing happens unless a marker is recorded; children are then
                // matched by marker name.
                if (ExecuteRedPoint(obj)) {
                    // 移除
                    _dic.Remove(obj);
                    // 查找子物体有没有对应的name物体
                    int tempCount = obj.transform.childCount;
                    for (int i = 0; i < tempCount; ++i) {
                        Transform childTransform = obj.transform.GetChild(i);
                        // 判断物体
                        if (childTransform != null && childTransform.name == PointredName || childTransform.name == PointnewName) {
                            Util.SafeDestroy(childTransform.gameObject);
                        }
                    }
                }
            }
        }

        // 某物体上是否已经创建过红点
        public bool ExecuteRedPoint(GameObject obj) {
            // True when _dic holds a non-null marker for obj.
            GameObject objValue = _dic.GetValue(obj);
            if (objValue != null) {
                return true;
            }
            else {
                return false;
            }
        }

        // 清理缓存的红点
        public void Clear() {
            // Walks the stored markers from last to first, destroying each, then empties the
            // dictionary and NewIds. ShowdNewIds is kept, so ids already shown stay suppressed.
            int count = _dic.Count;
            for (int i = count - 1; i >= 0; --i) {
                GameObject nObj = _dic.GetValueAt(i);
                Util.SafeDestroy(nObj);
            }
            _dic.Clear();
            NewIds.Clear();
        }

        // 销毁红点池
        public void Destroy() {
            // Also drops both template references, so the next marker creation loads the prefabs
            // again.
            Clear();
            if (_redLabelImageObj != null) {
                _redLabelImageObj = null;
            }
            if (_pointLabelImageObj != null) {
                _pointLabelImageObj = null;
            }
        }

        #region 旧的红点

        /// <summary>
        /// 根据ID判断是否应该显示
        /// </summary>
        public bool AccordingtoIdIsShow(uint id) {
            // One-shot check: with id 5 in NewIds, the first call returns true and records 5 as
            // shown, and every later call returns false.
            if (NewIds.Contains(id) && !ShowdNewIds.Contains(id)) {
                // 如果NewIds中存在id 并且 ShowdNewIds中没有id 则调出 显示标签
                ShowdNewIds.Add(id);
                return true;
            }
            return false;
        }

        public bool Judgeishaveid(uint id) {
            // Same test as AccordingtoIdIsShow but records nothing, so it can be repeated.
            if (NewIds.Contains(id) && !ShowdNewIds.Contains(id)) {
                // 如果NewIds中存在id 并且 ShowdNewIds中没有id 则调出 显示标签
                
                return true;
            }
            return false;
        }
        public void RemoveNewId(uint id) {
            // Leaves ShowdNewIds untouched.
            if (NewIds.Contains(id)) {
                NewIds.Remove(id);
            }
        }

        /// <summary>
        /// Scans exchange rows of Type 0 or 1, skipping two ids. For each row whose unlock is not
        /// "0", unlock is read as "attribute,value" and is met only when the player's attribute
        /// equals the value exactly; "3,10" is met only while attribute 3 is 10.
        /// </summary>
        public void NONOLevelUpEnd() {
            bool showEvolutionRedPoint = false;
            bool showBreedRedPoint = false;
            foreach (ExchangeItem exchangeItem in TableManager.GetInstance().GetExchangeDataList()) {
                if (exchangeItem.id == 10022 || exchangeItem.id == 10023) {
                    continue;
                }
                if (exchangeItem.Type == 0 || exchangeItem.Type == 1) {
                    if (exchangeItem.unlock != "0") {
                        string[] unlockArray = exchangeItem.unlock.Split(',');
                        uint playerAttr = 0;
                        uint attrNum = 0;
                        // With fewer than two fields, both values stay 0, so the row is met
                        // whenever attribute 0 reads 0.
                        if (unlockArray.Length >= 2) {
                            playerAttr = StringUtil.StringToUint(unlockArray[0]);
                            attrNum = StringUtil.StringToUint(unlockArray[1]);
                        }
                        bool condition = false;
                        uint num = Utils.Util.MainCharacterData.getAttr(playerAttr);
                        if (num == attrNum)
                        {
                            condition = true;
                        }
                        if (condition) {
                            string[] putOutArray = exchangeItem.putOut.Split(',');
                            if (putOutArray.Length >= 2) {
                                uint putOutId = StringUtil.StringToUint(putOutArray[0]);
                                // The shown check comes first, so an id already shown is never
                                // added. IsAddNewId adds the id as a side effect, so the same row
                                // does not light a button again on a later call.
                                if (!ShowdNewIds.Contains(putOutId) && IsAddNewId(putOutId)) {
                                    if (exchangeItem.Type == 1) {
                                        showEvolutionRedPoint = true;
                                    }
                                    if (exchangeItem.Type == 0) {
                                        showBreedRedPoint = true;
                                    }
                                }
                           }
                        }
                    }
                }
            }
            // Type 1 rows light one button and Type 0 rows light two; each button is lit at most
            // once per call, however many rows match.
            if (showEvolutionRedPoint) {
                Util.LuaMgr.GetLuaFunction("MainPanelCtrl.SetMainBtnRedPoint").Call<string>("@btn_make");
            }
            if (showBreedRedPoint) {
                Util.LuaMgr.GetLuaFunction("MainPanelCtrl.SetMainBtnRedPoint").Call<string>("@btn_goHome");
                Util.LuaMgr.GetLuaFunction("MainPanelCtrl.SetMainBtnRedPoint").Call<string>("@btn_homeZhuangXiu");
            }
        }

        /// <summary>
        /// Returns true only when the id was not yet in NewIds; it is added at most once.
        /// </summary>
        private bool IsAddNewId(uint putoutId) {
            bool add = false;
            if (!NewIds.Contains(putoutId)) {
                NewIds.Add(putoutId);
                add = true;
            }
            return add;
        }

        #endregion
    }
}
