/*
 * Holds one parabola-based action message for protobuf-net: a userid, two velocity floats, a run
 * time, an origin point and an aspeed float. Every field is required, so each is written even when
 * it is zero. The float fields use fixed 4-byte encoding, while userid and run_time use
 * variable-length encoding.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_action_based_parabola")]
	[System.Serializable]
	public class sc_sync_action_based_parabola : IExtensible
	{
		public sc_sync_action_based_parabola() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private float _speed_vx;
		/// <summary>
		/// FixedSize stores a float as 4 raw bytes whatever its value. Each of the five float
		/// fields costs a 1-byte tag plus 4 bytes, which is 25 bytes in all, even when every float
		/// is 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"speed_vx", DataFormat = DataFormat.FixedSize)]
		public float speed_vx
		{
			get { return _speed_vx; }
			set { _speed_vx = value; }
		}
		private float _speed_vy;
		[ProtoMember(3, IsRequired = true, Name = @"speed_vy", DataFormat = DataFormat.FixedSize)]
		public float speed_vy
		{
			get { return _speed_vy; }
			set { _speed_vy = value; }
		}
		/// <summary>
		/// run_time is a varint, so its size grows with its value. For example, 100 takes one byte
		/// and 1000 takes two.
		/// </summary>
		private uint _run_time;
		[ProtoMember(4, IsRequired = true, Name = @"run_time", DataFormat = DataFormat.TwosComplement)]
		public uint run_time
		{
			get { return _run_time; }
			set { _run_time = value; }
		}
		private float _origin_pos_x;
		[ProtoMember(5, IsRequired = true, Name = @"origin_pos_x", DataFormat = DataFormat.FixedSize)]
		public float origin_pos_x
		{
			get { return _origin_pos_x; }
			set { _origin_pos_x = value; }
		}
		private float _origin_pos_y;
		[ProtoMember(6, IsRequired = true, Name = @"origin_pos_y", DataFormat = DataFormat.FixedSize)]
		public float origin_pos_y
		{
			get { return _origin_pos_y; }
			set { _origin_pos_y = value; }
		}
		private float _aspeed;
		[ProtoMember(7, IsRequired = true, Name = @"aspeed", DataFormat = DataFormat.FixedSize)]
		public float aspeed
		{
			get { return _aspeed; }
			set { _aspeed = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
