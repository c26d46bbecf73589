/*
 * Reply carrying recommended gate servers as a repeated gate_server_info_t field.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_get_recommend_gate_list")]
	[System.Serializable]
	public class sc_get_recommend_gate_list : IExtensible
	{
		public sc_get_recommend_gate_list() {}
		
		/// <summary>
		/// Getter only, so decoding appends into this list; merging into a reused instance adds
		/// items after the ones already there.
		/// </summary>
		private readonly List<gate_server_info_t> _gate_list = new List<gate_server_info_t>();
		[ProtoMember(1, Name = @"gate_list", DataFormat = DataFormat.Default)]
		public List<gate_server_info_t> gate_list
		{
			get { return _gate_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
