using UnityEngine;
#region

/// <summary>
/// Singleton<T> 的使用不能保证自动销毁后可以自动重建，这是 C# 语法造成的问题。
/// 因此 SingletonComponent<T> 对 Unity 游戏对象 Component 的应用场景，使用自动生成的游戏对象持有单件。
/// </summary>
public class SingletonComponent<T> : MonoBehaviour
    where T : SingletonComponent<T>
{
    /// <summary>
    /// Unity's overloaded null check is true once the object is destroyed, so the next GetInstance
    /// builds a fresh holder object.
    /// </summary>
    private static T _S = null;

    /// <summary>
    /// 创建和获取单件
    /// </summary>
    public static T GetInstance()
    {
        if (null == _S)
        {
            GameObject go = new GameObject(typeof(T).Name);
            // Keeps the holder alive across scene loads.
            DontDestroyOnLoad(go);
            _S = go.AddComponent<T>();
        }
        return _S;
    }
}

#endregion
