/*
 * Wraps a repeated list of unit_data_t entries under tag 1.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_update_scene_info")]
	[System.Serializable]
	public class sc_update_scene_info : IExtensible
	{
		public sc_update_scene_info() {}
		
		/// <summary>
		/// Readonly and never null. The deserializer appends each decoded unit, and an empty list
		/// serializes to nothing.
		/// </summary>
		private readonly List<unit_data_t> _data_list = new List<unit_data_t>();
		[ProtoMember(1, Name = @"data_list", DataFormat = DataFormat.Default)]
		public List<unit_data_t> data_list
		{
			get { return _data_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
