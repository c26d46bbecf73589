/*
 * Pool creator that clones a prefab into pooled GameObjects kept under the UI pool parent. Each
 * clone is named after the pool, given unit scale and zero local position, and deactivated when
 * isDisabled is set. Push reparents and renames returned objects the same way; DisposeOne destroys
 * them and Pop always returns null.
 */
using System;
using UI;
using UnityEngine;

namespace Pool
{
    public class GameObjectPoolCreater
        : IObjectPoolCreater<GameObject>
    {
        private bool isDisabled;
        private GameObject prefab;

        /// <summary>
        /// With both defaults the creator makes nothing until a prefab is given, and pooled objects
        /// start inactive.
        /// </summary>
        public GameObjectPoolCreater(GameObject prefab = null, bool isDisabled = true)
        {
            this.prefab = prefab;
            this.isDisabled = isDisabled; 
        }
        #region Auto Added

        public GameObject Create(string poolName = "")
        {
            // With no prefab an error is logged and null is returned rather than making an empty
            // object.
            if (prefab != null)
            {
                GameObject obj = UnityEngine.Object.Instantiate(prefab) as GameObject;
                obj.name = poolName;
                obj.transform.SetParent(UIUtils.UIGameObjectPoolParent);
                obj.transform.localScale = Vector3.one;
                obj.transform.localPosition = Vector3.zero;
                if (isDisabled)
                {
                    obj.SetActive(false);
                }
                return obj;
            }

            Debuger.LogError("GameObjectOperator Prefab is Null, PoolName:>" + poolName);
            return null;
        }

        public void DisposeOne(GameObject obj, string poolName = "")
        {
            UnityEngine.Object.Destroy(obj);
        }

        public GameObject Pop(string name)
        {
            return null;
        }

        public void Push(GameObject obj, string poolName = "")
        {
            Transform root = UIUtils.UIGameObjectPoolParent;
            // If no pool parent exists, the object keeps its name, parent and active state.
            if(root!=null)
            {
                obj.name = poolName;
                obj.transform.SetParent(UIUtils.UIGameObjectPoolParent);
                if (isDisabled)
                {
                    obj.SetActive(false);
                }
            }
        }

        #endregion
    }
}
