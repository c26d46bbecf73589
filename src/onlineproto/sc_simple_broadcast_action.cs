/*
 * Defines a protobuf-net message with a required userid and uid, an optional action_name string,
 * and required effect_id, effect_duration and direction varints. Only action_name can be left out
 * of the encoded bytes; the other five are always written.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_simple_broadcast_action")]
	[System.Serializable]
	public class sc_simple_broadcast_action : IExtensible
	{
		public sc_simple_broadcast_action() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private uint _uid;
		[ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private string _action_name = "";
		/// <summary>
		/// Optional: when it equals the DefaultValue attribute it is skipped on write, and a reader
		/// that finds it absent keeps this initializer.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"action_name", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string action_name
		{
			get { return _action_name; }
			set { _action_name = value; }
		}
		private uint _effect_id;
		[ProtoMember(4, IsRequired = true, Name = @"effect_id", DataFormat = DataFormat.TwosComplement)]
		public uint effect_id
		{
			get { return _effect_id; }
			set { _effect_id = value; }
		}
		private uint _effect_duration;
		/// <summary>
		/// No unit is fixed here; the value is a plain varint, and zero is written because the
		/// field is required.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = @"effect_duration", DataFormat = DataFormat.TwosComplement)]
		public uint effect_duration
		{
			get { return _effect_duration; }
			set { _effect_duration = value; }
		}
		/// <summary>
		/// Unlike the enum direction fields in other messages, this one is a bare uint, so no set
		/// of allowed values is enforced during decoding.
		/// </summary>
		private uint _direction;
		[ProtoMember(6, IsRequired = true, Name = @"direction", DataFormat = DataFormat.TwosComplement)]
		public uint direction
		{
			get { return _direction; }
			set { _direction = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
