/*
 * Request for recommended gate servers that carries only a session string. When the session is
 * empty it is omitted, so the encoded message has zero bytes.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_get_recommend_gate_list")]
	[System.Serializable]
	public class cs_get_recommend_gate_list : IExtensible
	{
		public cs_get_recommend_gate_list() {}
		
		private string _session = "";
		[ProtoMember(1, IsRequired = false, Name = @"session", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string session
		{
			get { return _session; }
			set { _session = value; }
		}
		/// <summary>
		/// Holds fields this contract does not declare, so they survive a read-then-write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
