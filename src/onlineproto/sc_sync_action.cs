/*
 * Holds one action sync message for protobuf-net. It has ten tagged fields, and nine of them are
 * required, so they are written even when they hold 0 or false. The deserializer builds an
 * instance with the parameterless constructor and fills each property by matching its tag number,
 * not by its order in the class. Tags the class does not declare are kept in the extension object,
 * so they are written back out on the next serialize.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_action")]
	[System.Serializable]
	public class sc_sync_action : IExtensible
	{
		public sc_sync_action() {}
		
		private uint _userid;
		/// <summary>
		/// A required uint is written as a varint. A value of 5 takes one byte after the tag, 300
		/// takes two, and 0 still costs one byte.
		/// </summary>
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
		/// <summary>
		/// Starts as "" rather than null, to match the DefaultValue attribute. An empty action_name
		/// is left off the wire, and an absent one reads back as "".
		/// </summary>
		private string _action_name = "";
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
		private bool _loop_flag;
		/// <summary>
		/// A bool with the Default format is written as a varint 0 or 1. Because it is required,
		/// false is sent too.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = @"loop_flag", DataFormat = DataFormat.Default)]
		public bool loop_flag
		{
			get { return _loop_flag; }
			set { _loop_flag = value; }
		}
		private uint _remove_uid;
		[ProtoMember(6, IsRequired = true, Name = @"remove_uid", DataFormat = DataFormat.TwosComplement)]
		public uint remove_uid
		{
			get { return _remove_uid; }
			set { _remove_uid = value; }
		}
		private bool _effect_loop_flag;
		[ProtoMember(7, IsRequired = true, Name = @"effect_loop_flag", DataFormat = DataFormat.Default)]
		public bool effect_loop_flag
		{
			get { return _effect_loop_flag; }
			set { _effect_loop_flag = value; }
		}
		private uint _effect_duration;
		[ProtoMember(8, IsRequired = true, Name = @"effect_duration", DataFormat = DataFormat.TwosComplement)]
		public uint effect_duration
		{
			get { return _effect_duration; }
			set { _effect_duration = value; }
		}
		private uint _direction;
		[ProtoMember(9, IsRequired = true, Name = @"direction", DataFormat = DataFormat.TwosComplement)]
		public uint direction
		{
			get { return _direction; }
			set { _direction = value; }
		}
		private bool _alert_flag;
		[ProtoMember(10, IsRequired = true, Name = @"alert_flag", DataFormat = DataFormat.Default)]
		public bool alert_flag
		{
			get { return _alert_flag; }
			set { _alert_flag = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
