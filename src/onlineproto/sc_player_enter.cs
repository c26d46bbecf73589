/*
 * Defines a protobuf-net message holding a single repeated list of map_player_data_t entries.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_player_enter")]
	[System.Serializable]
	public class sc_player_enter : IExtensible
	{
		public sc_player_enter() {}
		
		/// <summary>
		/// The list is created once and has no setter; the deserializer appends into it, and
		/// senders fill it with Add. An empty list writes nothing.
		/// </summary>
		private readonly List<map_player_data_t> _player_data_list = new List<map_player_data_t>();
		[ProtoMember(1, Name = @"player_data_list", DataFormat = DataFormat.Default)]
		public List<map_player_data_t> player_data_list
		{
			get { return _player_data_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
