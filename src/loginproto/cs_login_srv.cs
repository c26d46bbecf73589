/*
 * Client login request sent to the login server, carrying eight tagged fields in declaration
 * order. The uint fields are required and always written; the string fields are optional and
 * skipped while empty. Tag numbers, not property order, identify fields on the wire, so they must
 * stay in step with the peer.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	/// <summary>
	/// Login request: the account, its channel and the device it comes from.
	/// </summary>
	[ProtoContract(Name = @"cs_login_srv")]
	[System.Serializable]
	public class cs_login_srv : IExtensible
	{
		public cs_login_srv() {}
		
		/// <summary>
		/// Required, so a userid of 0 is still sent as a one-byte varint instead of being dropped.
		/// </summary>
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// Optional string; an empty password is not written at all, so the receiver reads the
		/// default "" back.
		/// </summary>
		private string _passwd = "";
		[ProtoMember(2, IsRequired = false, Name = @"passwd", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string passwd
		{
			get { return _passwd; }
			set { _passwd = value; }
		}
		private string _tad = "";
		[ProtoMember(3, IsRequired = false, Name = @"tad", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string tad
		{
			get { return _tad; }
			set { _tad = value; }
		}
		private string _device_id = "";
		[ProtoMember(4, IsRequired = false, Name = @"device_id", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string device_id
		{
			get { return _device_id; }
			set { _device_id = value; }
		}
		/// <summary>
		/// Encoded as a plain varint because of TwosComplement; for example 300 takes two bytes and
		/// 0 takes one.
		/// </summary>
		private uint _channel_id;
		[ProtoMember(5, IsRequired = true, Name = @"channel_id", DataFormat = DataFormat.TwosComplement)]
		public uint channel_id
		{
			get { return _channel_id; }
			set { _channel_id = value; }
		}
		/// <summary>
		/// Required like userid, so 0 is written explicitly; what a 0 means here is left to the
		/// receiver.
		/// </summary>
		private uint _bind_tourist_userid;
		[ProtoMember(6, IsRequired = true, Name = @"bind_tourist_userid", DataFormat = DataFormat.TwosComplement)]
		public uint bind_tourist_userid
		{
			get { return _bind_tourist_userid; }
			set { _bind_tourist_userid = value; }
		}
		/// <summary>
		/// Kept as a string apart from the numeric userid, so it can hold ids that do not fit a
		/// uint.
		/// </summary>
		private string _channel_userid = "";
		[ProtoMember(7, IsRequired = false, Name = @"channel_userid", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string channel_userid
		{
			get { return _channel_userid; }
			set { _channel_userid = value; }
		}
		/// <summary>
		/// Tag 8 even though it appears last; moving it or renumbering would break decoding on the
		/// other side.
		/// </summary>
		private string _session = "";
		[ProtoMember(8, IsRequired = false, Name = @"session", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string session
		{
			get { return _session; }
			set { _session = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
