/*
 * Request for the online server list over an id range, next to a session string; the matching
 * reply shape is sc_get_all_svr_list with online_server_info_t entries.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_get_all_svr_list")]
	[System.Serializable]
	public class cs_get_all_svr_list : IExtensible
	{
		public cs_get_all_svr_list() {}
		
		private string _session = "";
		[ProtoMember(1, IsRequired = false, Name = @"session", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string session
		{
			get { return _session; }
			set { _session = value; }
		}
		/// <summary>
		/// start_id and end_id are required, so they are written even when zero and a 0..0 range
		/// still appears on the wire. Nothing here enforces start_id &lt;= end_id.
		/// </summary>
		private uint _start_id;
		[ProtoMember(2, IsRequired = true, Name = @"start_id", DataFormat = DataFormat.TwosComplement)]
		public uint start_id
		{
			get { return _start_id; }
			set { _start_id = value; }
		}
		private uint _end_id;
		[ProtoMember(3, IsRequired = true, Name = @"end_id", DataFormat = DataFormat.TwosComplement)]
		public uint end_id
		{
			get { return _end_id; }
			set { _end_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
