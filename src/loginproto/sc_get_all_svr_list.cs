/*
 * Reply carrying the requested online servers as a repeated field of online_server_info_t.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_get_all_svr_list")]
	[System.Serializable]
	public class sc_get_all_svr_list : IExtensible
	{
		public sc_get_all_svr_list() {}
		
		/// <summary>
		/// Read-only with no setter: protobuf-net adds decoded items to this existing list, and an
		/// empty list writes no bytes.
		/// </summary>
		private readonly List<online_server_info_t> _srv_list = new List<online_server_info_t>();
		[ProtoMember(1, Name = @"srv_list", DataFormat = DataFormat.Default)]
		public List<online_server_info_t> srv_list
		{
			get { return _srv_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
