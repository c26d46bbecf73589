/*
 * Lazily creates an "ObjectPool" object under the root object /GameFacade, placed 1000 units below
 * it, and returns its transform. If /GameFacade is absent, null is returned and creation is tried
 * again on the next access.
 */
using UnityEngine;

namespace UI
{
    public class UIUtils
    {
        static Transform m_GameObjectPoolParent = null;

        public static Transform UIGameObjectPoolParent
        {
            get
            {
                if (m_GameObjectPoolParent == null)
                {
                    GameObject root = GameObject.Find("/GameFacade");
                    if (root != null)
                    {
                        var go = new GameObject("ObjectPool");
                        go.transform.SetParent(root.transform);
                        go.transform.localScale = Vector3.one;
                        go.transform.localPosition = new Vector3(0, -1000, 0);
                        m_GameObjectPoolParent = go.transform;
                    }
                }

                return m_GameObjectPoolParent;
            }
        }
    }
}
