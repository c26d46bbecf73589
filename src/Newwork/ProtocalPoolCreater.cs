/*
 * Object-pool creator for stream protocols. Create reads the pool name as a message id, looks up
 * the registered StreamMsgCBData in NetworkManager's callback dictionary, and calls the static
 * parameterless Create method of the prototype's type through reflection. The result is returned
 * only if it implements IStreamProtocal. Pop, Push and DisposeOne do nothing.
 */
using System;
using System.Reflection;
using Network;
using INetwork = Network.INetwork;
using Utils;

namespace Newwork
{
    /// <summary>
    /// 自定义字节流协议对象池创建类
    /// </summary>
    public class ProtocalPoolCreater : Pool.IObjectPoolCreater<INetwork.IStreamProtocal>
    {
        /// <summary>
        /// 生成字节流协议的实例，改用pool(对象池)的管理平台
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public INetwork.IStreamProtocal Create(string name)
        {
            INetwork.IStreamProtocal protocol = null;
            uint msgId = 0;
            // A name that is not a number leaves msgId at 0, which is then looked up like any
            // other id.
            uint.TryParse(name, out msgId);
            StreamMsgCBData callback = null;
            Util.NetworkMgr.StreamMsgCallbackDic.TryGetValue(msgId, out callback);

            if (null != callback)
            {
                Type t = callback.protoObj.GetType();
                // Finds a public method by name only; Invoke with null target and no arguments
                // needs it to be static and take no parameters.
                MethodInfo method = t.GetMethod("Create");
                if (null != method)
                {
                    object msgObj = method.Invoke(null, null);

                    if (null != msgObj)
                    {
                        // as gives null when the created object does not implement the interface.
                        protocol = msgObj as INetwork.IStreamProtocal;
                    }
                }
            }

            // Null when no callback is registered, no Create method is found, or the object has
            // the wrong type.
            return protocol;
        }

        #region Auto Add

        public void DisposeOne(INetwork.IStreamProtocal obj, string name)
        {
        }

        public INetwork.IStreamProtocal Pop(string name)
        {
            return null;
        }

        public void Push(INetwork.IStreamProtocal obj, string name)
        {
        }

        #endregion
    }
}
