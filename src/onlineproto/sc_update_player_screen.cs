/*
 * Carries one optional enum, type, under tag 1.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_update_player_screen")]
	[System.Serializable]
	public class sc_update_player_screen : IExtensible
	{
		public sc_update_player_screen() {}
		
		/// <summary>
		/// Starts at player_screen_lock, matching DefaultValue. A message holding that value writes
		/// no field bytes at all, and an empty payload reads back as player_screen_lock.
		/// </summary>
		private player_screen_update_type _type = player_screen_update_type.player_screen_lock;
		[ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(player_screen_update_type.player_screen_lock)]
		public player_screen_update_type type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
