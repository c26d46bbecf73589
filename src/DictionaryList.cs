/*
 * Pairs a Dictionary for lookups with a List of keys that records insertion order. Index-based
 * reads therefore follow the order in which keys were first added. Every mutator keeps both
 * collections holding the same set of keys.
 */
using System.Collections.Generic;

/// <summary>
/// 有序字典：按加入顺序保存键值，既能按键查找，也能按下标遍历
/// </summary>
public class DictionaryList<K, V>
{
    private Dictionary<K, V> _dic = new Dictionary<K, V>();
    private List<K> _keys = new List<K>();

    public int Count
    {
        get { return _keys.Count; }
    }

    /// <summary>
    /// 键已存在时更新值，位置不变
    /// </summary>
    public void Add(K key, V value)
    {
        if (!_dic.ContainsKey(key))
        {
            _keys.Add(key);
        }
        _dic[key] = value;
    }

    public bool Remove(K key)
    {
        if (_dic.Remove(key))
        {
            // List.Remove is a linear search, so removing by key costs O(n) in the number of keys.
            _keys.Remove(key);
            return true;
        }
        return false;
    }

    public void RemoveAt(int index)
    {
        K key = _keys[index];
        _keys.RemoveAt(index);
        _dic.Remove(key);
    }

    public bool HasKey(K key)
    {
        return _dic.ContainsKey(key);
    }

    public bool ContainsKey(K key)
    {
        return _dic.ContainsKey(key);
    }

    /// <summary>
    /// 没有该键时返回默认值（空键也一样：ResourceManager 记下空包名后仍会来取）
    /// </summary>
    public V GetValue(K key)
    {
        V value = default(V);
        // Checking for null first keeps Dictionary from throwing ArgumentNullException on a null
        // key.
        if (key != null)
        {
            _dic.TryGetValue(key, out value);
        }
        return value;
    }

    public bool TryGetValue(K key, out V value)
    {
        return _dic.TryGetValue(key, out value);
    }

    /// <summary>
    /// 只更新已有的键
    /// </summary>
    public void UpdateValue(K key, V value)
    {
        if (_dic.ContainsKey(key))
        {
            _dic[key] = value;
        }
    }

    public K GetKeyAt(int index)
    {
        return _keys[index];
    }

    public V GetValueAt(int index)
    {
        // An out-of-range index throws from the key list, just as in GetKeyAt.
        return _dic[_keys[index]];
    }

    public void Clear()
    {
        _dic.Clear();
        _keys.Clear();
    }
}
