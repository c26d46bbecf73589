/*
 * A protobuf-net message of six fields mixing required unsigned ids with optional strings. The
 * uint fields go out as varints; the strings go out length-delimited in UTF-8. Tags 1 to 6 follow
 * declaration order, and the receiver's schema must use the same numbers. Unknown fields are kept
 * in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_enter_srv")]
	[System.Serializable]
	public class cs_enter_srv : IExtensible
	{
		public cs_enter_srv() {}
		
		/// <summary>
		/// This is required, so it is always written, with key byte 0x08 followed by the varint
		/// value.
		/// </summary>
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// This is optional, and its initializer matches its DefaultValue. When left unchanged it
		/// is not written at all. When set, it is written as key 0x12, then a varint byte length,
		/// then the UTF-8 bytes.
		/// </summary>
		private string _session = "";
		[ProtoMember(2, IsRequired = false, Name = @"session", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string session
		{
			get { return _session; }
			set { _session = value; }
		}
		/// <summary>
		/// Tags 3, 4 and 5 are all required uints. Each always costs a key byte and at least one
		/// value byte, even at zero.
		/// </summary>
		private uint _server_id;
		[ProtoMember(3, IsRequired = true, Name = @"server_id", DataFormat = DataFormat.TwosComplement)]
		public uint server_id
		{
			get { return _server_id; }
			set { _server_id = value; }
		}
		private uint _login_type;
		[ProtoMember(4, IsRequired = true, Name = @"login_type", DataFormat = DataFormat.TwosComplement)]
		public uint login_type
		{
			get { return _login_type; }
			set { _login_type = value; }
		}
		private uint _channel_id;
		[ProtoMember(5, IsRequired = true, Name = @"channel_id", DataFormat = DataFormat.TwosComplement)]
		public uint channel_id
		{
			get { return _channel_id; }
			set { _channel_id = value; }
		}
		/// <summary>
		/// This is optional and defaults the same way as session. Because it sits at tag 6, its key
		/// byte is 0x32.
		/// </summary>
		private string _channel_userid = "";
		[ProtoMember(6, IsRequired = false, Name = @"channel_userid", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string channel_userid
		{
			get { return _channel_userid; }
			set { _channel_userid = value; }
		}
		/// <summary>
		/// This preserves any tags beyond 6 that a peer sends, so they survive a round trip through
		/// this class.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
