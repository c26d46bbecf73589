/*
 * Creates, parks and destroys RectTransform instances for an object pool by cloning a given
 * prefab. Pushed objects are deactivated and moved under a shared pool parent. Pop returns null
 * and OnPopFromPool does nothing.
 */
using UnityEngine;
using Pool;

public class RectTransformOperator : IObjectPoolCreater<RectTransform>
{
    GameObject prefab;
    public RectTransformOperator(GameObject prefab = null)
    {
        this.prefab = prefab;
    }

    #region IObjectPoolCreater<RectTransform>

    public void OnPopFromPool(RectTransform obj)
    {
        
    }

    public RectTransform Create(string poolName = "")
    {
        // Without a prefab, Create returns null.
        if (prefab != null)
        {
            GameObject go = GameObject.Instantiate(prefab);
            // The clone is named after the pool and reset to the origin at unit scale.
            go.name = poolName;
            go.transform.localPosition = Vector2.zero;
            go.transform.localScale = Vector2.one;
            return go.transform as RectTransform;
        }
        else
        {
            return null;
        }
    }

    public void DisposeOne(RectTransform obj, string poolName = "")
    {
        
        if (obj != null)
        {
            GameObject.Destroy(obj.gameObject);
        }
    }

    public RectTransform Pop(string poolName = "")
    {
        return null;
    }

    public void Push(RectTransform obj, string poolName = "")
    {
        obj.gameObject.SetActive(false);
        // Passing false keeps the object's local position, rotation and scale instead of its world
        // ones.
        obj.SetParent(UI.UIUtils.UIGameObjectPoolParent, false);
    }

    #endregion
}
