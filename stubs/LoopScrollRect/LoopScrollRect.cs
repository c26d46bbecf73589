// Stand-in for the loop scroll rect plug-in: UnityEngine.UI.LoopScrollRect, in the form the project
// extended it with Lua callbacks. It keeps the visible cells of a list under content: cells are
// made from the prefab (reusing removed ones), filled by the Lua update function with
// (cell, index, data) where index counts from 1, and handed to the destroy function when removed.
// The subclass decides from the view bounds when a cell is added or removed at either end.
using System.Collections.Generic;
using LuaInterface;

namespace UnityEngine.UI
{
    public abstract class LoopScrollRect : ScrollRect
    {
        protected float contentSpacing = 0;
        protected int directionSign = 0;
        protected float threshold = 0;

        private string _cellName;
        private GameObject _prefab;
        private LuaFunction _updateItem;
        private LuaFunction _destroyItem;
        private LuaTable[] _lookUpTable;
        private int _totalCount;
        private int _itemStart = 0;
        private int _itemEnd = 0;
        private readonly List<GameObject> _pool = new List<GameObject>();

        protected abstract float GetSize(RectTransform item);
        protected abstract float GetDimension(Vector2 vector);
        protected abstract Vector2 GetVector(float value);

        protected virtual bool UpdateItems(Bounds viewBounds, Bounds contentBounds) { return false; }

        public void InitScrollView(string name, int preCount, LuaTable[] lookUpTable, GameObject prefab, LuaFunction updateItem, LuaFunction destroyItem)
        {
            InitScrollView(name, preCount, lookUpTable == null ? 0 : lookUpTable.Length, lookUpTable, prefab, updateItem, destroyItem);
        }

        /// <summary>
        /// Shows the first initCount cells of a list of maxCount.
        /// </summary>
        public void InitScrollView(string name, int initCount, int maxCount, LuaTable[] lookUpTable, GameObject prefab, LuaFunction updateItem, LuaFunction destroyItem)
        {
            ClearCells();
            _cellName = name;
            _prefab = prefab;
            _updateItem = updateItem;
            _destroyItem = destroyItem;
            _lookUpTable = lookUpTable;
            _totalCount = maxCount;
            for (int i = 0; i < initCount; i++)
            {
                if (NewItemAtEnd() <= 0)
                {
                    break;
                }
            }
        }

        public void CreateLookUpTable(LuaTable[] lookUpTable)
        {
            _lookUpTable = lookUpTable;
            _totalCount = lookUpTable == null ? 0 : lookUpTable.Length;
        }

        /// <summary>
        /// Adds the next cell after the last one shown; returns its size, or 0 at the list's end.
        /// </summary>
        protected float NewItemAtEnd()
        {
            if (_itemEnd >= _totalCount || _prefab == null)
            {
                return 0;
            }
            RectTransform cell = CreateCell(_itemEnd);
            cell.SetAsLastSibling();
            _itemEnd++;
            return GetSize(cell);
        }

        /// <summary>
        /// Adds the cell before the first one shown; returns its size, or 0 at the list's start.
        /// </summary>
        protected float NewItemAtStart()
        {
            if (_itemStart <= 0 || _prefab == null)
            {
                return 0;
            }
            _itemStart--;
            RectTransform cell = CreateCell(_itemStart);
            cell.SetSiblingIndex(0);
            return GetSize(cell);
        }

        protected float DeleteItemAtEnd()
        {
            if (_itemEnd <= _itemStart)
            {
                return 0;
            }
            RectTransform cell = content.GetChild(content.childCount - 1) as RectTransform;
            float size = GetSize(cell);
            RemoveCell(cell.gameObject);
            _itemEnd--;
            return size;
        }

        protected float DeleteItemAtStart()
        {
            if (_itemEnd <= _itemStart)
            {
                return 0;
            }
            RectTransform cell = content.GetChild(0) as RectTransform;
            float size = GetSize(cell);
            RemoveCell(cell.gameObject);
            _itemStart++;
            return size;
        }

        public void ClearCells()
        {
            if (content != null)
            {
                for (int i = content.childCount - 1; i >= 0; i--)
                {
                    RemoveCell(content.GetChild(i).gameObject);
                }
            }
            _itemStart = 0;
            _itemEnd = 0;
        }

        public void CloseScrollView()
        {
            ClearCells();
            _updateItem = null;
            _destroyItem = null;
            _lookUpTable = null;
            _totalCount = 0;
        }

        /// <summary>
        /// Back to the top of the list with the cells shown before.
        /// </summary>
        public void ResetScrollRect()
        {
            int count = _itemEnd - _itemStart;
            ClearCells();
            content.anchoredPosition = Vector2.zero;
            for (int i = 0; i < count; i++)
            {
                if (NewItemAtEnd() <= 0)
                {
                    break;
                }
            }
        }

        public void DestroyLoopScrollPool()
        {
            for (int i = 0; i < _pool.Count; i++)
            {
                Object.Destroy(_pool[i]);
            }
            _pool.Clear();
        }

        protected virtual void OnDestroy()
        {
            DestroyLoopScrollPool();
        }

        private RectTransform CreateCell(int index)
        {
            GameObject go;
            if (_pool.Count > 0)
            {
                go = _pool[_pool.Count - 1];
                _pool.RemoveAt(_pool.Count - 1);
            }
            else
            {
                go = Object.Instantiate(_prefab) as GameObject;
            }
            go.name = _cellName + index;
            go.SetActive(true);
            go.transform.SetParent(content, false);
            if (_updateItem != null)
            {
                LuaTable data = _lookUpTable != null && index < _lookUpTable.Length ? _lookUpTable[index] : null;
                _updateItem.Call(go, index + 1, data);
            }
            return go.GetComponent<RectTransform>();
        }

        private void RemoveCell(GameObject go)
        {
            if (_destroyItem != null)
            {
                _destroyItem.Call(go);
            }
            go.SetActive(false);
            go.transform.SetParent(transform, false);
            _pool.Add(go);
        }
    }
}
