/*
 * Base class for network message handlers. Init caches the network manager and the main character
 * model, then runs the two overridable registration hooks. Subclasses fill those hooks using the
 * typed helpers, which key protobuf handlers by message type and error handlers by the type's full
 * name. Dispose clears the manager reference.
 */
using UnityEngine;
using System;
using Models;

namespace  Network
{
	public abstract class NetMsgHandlerBase
	{
		protected MainCharacterModel _charModel;
		protected NetworkManager _networkMgr;

		public virtual void Init ()
		{
			_networkMgr = Utils.Util.NetworkMgr;
			_charModel = ModelManager.Instance.GetModelByType<MainCharacterModel> ("main_character_data_model");
			// Both fields are set before the hooks run, so overrides can use them.
			RegisterCShapeMsg ();
			RegisterLuaMsg ();
		}

		protected void RegisterProtobufMsg<T>(Action<object> callback)
		{
			_networkMgr.RegisterCSharpProtoMsg (typeof(T), callback);
		}

		protected void RegisterErrorProtobufMsg<T>(Action<uint>callback)
		{
			_networkMgr.RegisterErrorCSharpProtoMsg (typeof(T).FullName, callback);
		}

		protected void RegisterStreamMsg(INetwork.IStreamProtocal protocal, NetworkManager.StreamMsgCallBack callback)
		{
			Utils.Util.NetworkMgr.RegisterCShapStreamMsg (protocal, callback);
		}

		public virtual void RegisterCShapeMsg(){}
		public virtual void RegisterLuaMsg(){}
		public virtual void Dispose(){
			_networkMgr = null;
		}
	}
}
