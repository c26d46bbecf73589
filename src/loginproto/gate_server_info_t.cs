/*
 * Protobuf-net entry for one gate server, used as the item type of
 * sc_get_recommend_gate_list.gate_list.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	/// <summary>
	/// One gate server address.
	/// </summary>
	[ProtoContract(Name = @"gate_server_info_t")]
	[System.Serializable]
	public class gate_server_info_t : IExtensible
	{
		public gate_server_info_t() {}
		
		/// <summary>
		/// Empty by default and omitted while empty; the text is not checked for being a valid
		/// address.
		/// </summary>
		private string _ip = "";
		[ProtoMember(1, IsRequired = false, Name = @"ip", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string ip
		{
			get { return _ip; }
			set { _ip = value; }
		}
		/// <summary>
		/// Required uint sent as a varint. Nothing limits it to 65535, so a larger value encodes
		/// and decodes without error here.
		/// </summary>
		private uint _port;
		[ProtoMember(2, IsRequired = true, Name = @"port", DataFormat = DataFormat.TwosComplement)]
		public uint port
		{
			get { return _port; }
			set { _port = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
