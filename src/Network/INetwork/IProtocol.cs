/*
 * Converts protobuf messages to and from packet bodies, by generic type or by runtime type.
 */
using System;

namespace Network.INetwork
{
    /// <summary>
    /// protobuf协议：包体与消息对象之间的转换
    /// </summary>
    public interface IProtocol
    {
        void ConvertFrom<T>(T msg);

        T GetProtoMsg<T>();

        object GetProtoMsg(Type type);
    }
}
