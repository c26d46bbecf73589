/*
 * Static holder for a resource loader proxy used for battle data. Both loaders return null until
 * ResLoaderProxy has been set; after that they return whatever the proxy returns.
 */
using UnityEngine;

using ConstDefine;
using Proxy;

namespace Utils
{
    /// <summary>
    /// 战斗资源加载类
    /// </summary>
    public class BattleDataLoader
    {
        /// <summary>
        /// 资源加载代理类
        /// </summary>
        public static IResLoaderProxy ResLoaderProxy
        {
            get { return m_resLoaderProxy; }
            set { m_resLoaderProxy = value; }
        }

        /// <summary>
        /// 读取资源文本信息
        /// </summary>
        /// <param name="assetName">资源名称</param>
        /// <returns></returns>
        public static string LoadTextData(string assetName)
        {
            string fullName = null;
            if (m_resLoaderProxy != null)
            {
                // The proxy's result is passed through unchanged, including null.
                fullName = m_resLoaderProxy.LoadTextData(assetName);
            }
            return fullName;
        }

        /// <summary>
        /// 读取资源二进制信息
        /// </summary>
        /// <param name="assetName"></param>
        /// <returns></returns>
        public static byte[] LoadByteData(string assetName)
        {
            byte[] outputBytes = null;
            if (m_resLoaderProxy != null)
            {
                outputBytes = m_resLoaderProxy.LoadByteData(assetName);
            }
            return outputBytes;
        }

        /// <summary>
        /// Static and shared by all callers; replacing it affects every later load.
        /// </summary>
        static IResLoaderProxy m_resLoaderProxy = null;
    }

}
