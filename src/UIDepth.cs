/*
 * Stores a sorting layer and order and pushes both to every renderer under this object each time
 * either is set. Renderers added later keep their own values until the next set.
 */
using UnityEngine;

/// <summary>
/// 特效排序：把排序层和排序值设到自身及子节点的全部 Renderer 上，设置即生效。
/// </summary>
public class UIDepth : MonoBehaviour
{
    private string _sortingLayerName;
    private int _sortingOrder;

    public string sortingLayerName
    {
        get { return _sortingLayerName; }
        set
        {
            _sortingLayerName = value;
            Refresh();
        }
    }

    public int sortingOrder
    {
        get { return _sortingOrder; }
        set
        {
            _sortingOrder = value;
            Refresh();
        }
    }

    private void Refresh()
    {
        // Inactive children are left out, so they miss this update.
        Renderer[] renders = GetComponentsInChildren<Renderer>();
        for (int i = 0; i < renders.Length; i++)
        {
            // A null layer name keeps each renderer's own layer; only the order changes.
            if (!string.IsNullOrEmpty(_sortingLayerName))
            {
                renders[i].sortingLayerName = _sortingLayerName;
            }
            renders[i].sortingOrder = _sortingOrder;
        }
    }
}
