/*
 * Lazily creates one shared instance of a plain class T on the first GetInstance or Instance call
 * and returns that same object afterwards, locking so that concurrent first calls create only one.
 */
using System;

#region

/// <summary>
/// 制作单例的工具类
/// </summary>
public class Singleton<T> where T : new()
{
    #region Private Members

    private static object s_lockObj = new object();

    #endregion Private Members


    #region Private Field

    private static T m_instance = default(T);
    #endregion

   #region Get Set
    public static T Instance
    {
        get
        {
            return GetInstance();
        }
    }
    #endregion


    #region Public Methods

    /// <summary>
    /// 静态方法返回单例
    /// </summary>
    /// <returns></returns>
    static public T GetInstance()
    {
        if (null == m_instance)
        {
            lock (s_lockObj)
            {
                // Checked again inside the lock because another thread may have created the
                // instance while this one waited.
                if (null == m_instance)
                {
                    m_instance = Activator.CreateInstance<T>();
                }
            }
        }
        return m_instance;
    }

    #endregion Public Methods
}


#endregion
