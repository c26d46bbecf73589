/*
 * Protobuf-net message pairing two required uint values, speed at tag 1 and hp at tag 2, both
 * always written.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"sc_sync_player_speed_hp")]
	public class sc_sync_player_speed_hp : IExtensible
	{
		private uint _speed;
		[ProtoMember(1, IsRequired = true, Name = @"speed", DataFormat = DataFormat.TwosComplement)]
		public uint speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		private uint _hp;
		/// <summary>
		/// Being a uint, hp has no negative values, and 0 is still sent since the field is
		/// required.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
		public uint hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
