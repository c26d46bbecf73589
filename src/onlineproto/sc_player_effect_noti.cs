/*
 * Defines a protobuf-net message of three required varints: userid, effect_id and duration. All
 * three are always written, so a decoded message never falls back to a default for them.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_player_effect_noti")]
	[System.Serializable]
	public class sc_player_effect_noti : IExtensible
	{
		public sc_player_effect_noti() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private uint _effect_id;
		[ProtoMember(2, IsRequired = true, Name = @"effect_id", DataFormat = DataFormat.TwosComplement)]
		public uint effect_id
		{
			get { return _effect_id; }
			set { _effect_id = value; }
		}
		private uint _duration;
		/// <summary>
		/// No unit or upper bound is set here; the value travels as a varint, so small numbers take
		/// fewer bytes, e.g. 100 fits in one byte and 1000 needs two.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"duration", DataFormat = DataFormat.TwosComplement)]
		public uint duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
