/*
 * Drives a vertical looping scroll list on top of LoopScrollRect. It measures items by preferred
 * height plus spacing, and adds or removes items at either end as the viewport nears or leaves the
 * content edges. Lua callbacks are stored for scroll value changes and for a one-shot notice,
 * armed by SetInitFinishedFun, that fires on the first pass where no item changes. Most public
 * methods forward straight to the base class. OnDestroy disposes the update and value-changed Lua
 * functions.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;
using UnityEngine.Events;

public class LoopVerticalScrollView : LoopScrollRect
{
    //updateItem
    LuaFunction updateFunc = null;
    //valueChanged;
    LuaFunction valueChangedFunc = null;
    //init done
    LuaFunction initFinishedFunc = null;
    bool callFinished = false;
    public LoopVerticalScrollView()
    {
    }

    protected override float GetSize(RectTransform item)
    {
        // The item's extent along the scroll axis is its preferred layout height, and spacing is
        // added so each item counts as one full slot: a height of 80 with spacing 10 gives 90.
        float size = LayoutUtility.GetPreferredHeight(item);
        return size + contentSpacing;
    }

    protected override float GetDimension(Vector2 vector)
    {
        return vector.y;
    }

    protected override Vector2 GetVector(float value)
    {
        return new Vector2(0, value);
    }
   
    protected override void Awake()
    {
        base.Awake();
        directionSign = -1;

        GridLayoutGroup layout = content.GetComponent<GridLayoutGroup>();
        // Only a FixedColumnCount grid constraint is accepted; any other is logged as an error,
        // but Awake still finishes.
        if (layout != null && layout.constraint != GridLayoutGroup.Constraint.FixedColumnCount)
        {
            Debug.LogError("[LoopHorizontalScrollRect] unsupported GridLayoutGroup constraint");
        }
    }

    void onChatScrollRectValueChanged(Vector2 eventData)
    {
        // Passes the scroll position vector to Lua; SetChangePosFun stores valueChangedFunc before
        // adding this listener.
        valueChangedFunc.Call(eventData);
    }

    public void InitScrollView(string name, int preCount, LuaTable[] lookUpTable, GameObject prefab, LuaFunction updateItem, LuaFunction destroyItem)
    {
        base.InitScrollView(name, preCount, lookUpTable, prefab, updateItem, destroyItem);
    }
    public void InitScrollView(string name, int initCount, int maxCount, LuaTable[] lookUpTable, GameObject prefab, LuaFunction updateItem, LuaFunction destroyItem)
    {
        base.InitScrollView(name, initCount, maxCount, lookUpTable, prefab, updateItem, destroyItem);
    }
    //监听数值改变
    public void SetChangePosFun(LuaFunction callBack)
    {
        valueChangedFunc = callBack;
        // Each call replaces the stored function but adds one more listener, so two calls make
        // every change invoke the newest function twice.
        onValueChanged.AddListener(onChatScrollRectValueChanged);
    }

    public void SetInitFinishedFun(LuaFunction callBack)
    {
        // Arms the one-shot callback; UpdateItems clears this flag when it fires.
        callFinished = true;
        initFinishedFunc = callBack;
    }

    protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
    {
        bool updated = false;
        // When the viewport bottom is within 1 unit above the content bottom, or below it, one
        // more item is appended at the end.
        if (viewBounds.min.y < contentBounds.min.y + 1)
        {
            float size = NewItemAtEnd();
            if (size > 0)
            {
                if (threshold < size)
                {
                    // Threshold grows to 110% of the largest item seen, so an item of 100 makes it
                    // 110. Deleting then needs the content to extend more than that beyond the
                    // view, which keeps a freshly added item from being removed on the next pass.
                    threshold = size * 1.1f;
                }
                updated = true;
            }
        }
        else if (viewBounds.min.y > contentBounds.min.y + threshold)
        {
            float offSize = DeleteItemAtEnd();
            if (offSize>0) updated = true;
        }
        // The top edge is checked independently of the bottom, so a single call can change both
        // ends.
        if (viewBounds.max.y > contentBounds.max.y - 1)
        {
            float offSize = NewItemAtStart();
            if (offSize > 0)
            {
                if (threshold < offSize)
                {
                    threshold = offSize * 1.1f;
                }
                updated = true;
            }
        }
        else if (viewBounds.max.y < contentBounds.max.y - threshold)
        {
            float offSize = DeleteItemAtStart();
            if (offSize > 0) updated = true;
        }
        // The finish callback fires only on a pass that changed nothing, once the visible range is
        // filled and stable.
        if (!updated)
        {
            if (callFinished == true && initFinishedFunc != null)
            {
                callFinished = false;
                initFinishedFunc.Call();
            }
        }
        return updated;
    }

    private void OnDestroy()
    {
        base.OnDestroy();
        // Each held Lua function is disposed and nulled so it is released only once.
        if (updateFunc != null)
        {
            updateFunc.Dispose();
            updateFunc = null;
        }

        if (valueChangedFunc != null)
        {
            valueChangedFunc.Dispose();
            valueChangedFunc = null;
        }
    }
    public void ClearCells()
    {
        base.ClearCells();
    }
    public void CloseScrollView()
    {
        base.CloseScrollView();
    }
    public void ResetScrollView()
    {
        // Calls ResetScrollRect, not a base method of the same name.
        ResetScrollRect();
    }
    public void CreateLookUpTable(LuaTable[] lookUpTable)
    {
        base.CreateLookUpTable(lookUpTable);
    }
    public void DestroyLoopScrollPool()
    {
        base.DestroyLoopScrollPool();
    }
}
