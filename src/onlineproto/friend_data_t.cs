/*
 * Describes one friend entry: a user id, two strings, a nested head_data_t, and several flags and
 * counters. The strings and head are optional and dropped from the encoding when empty or null.
 * The other eight members are required and always written, so even a minimal instance carries
 * eight fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"friend_data_t")]
	[System.Serializable]
	public class friend_data_t : IExtensible
	{
		public friend_data_t() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// An empty nick is skipped on write because it equals DefaultValue(""). A freshly decoded
		/// instance with no tag 2 therefore holds "" from the initializer, not null.
		/// </summary>
		private string _nick = "";
		[ProtoMember(2, IsRequired = false, Name = @"nick", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string nick
		{
			get { return _nick; }
			set { _nick = value; }
		}
		private bool _sex;
		/// <summary>
		/// With Default format a bool encodes as a one-byte varint, 0 or 1. Because it is required,
		/// false is still sent.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"sex", DataFormat = DataFormat.Default)]
		public bool sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		/// <summary>
		/// A null head is not written. Readers get null when tag 4 is missing and must allow for
		/// it.
		/// </summary>
		private head_data_t _head = null;
		[ProtoMember(4, IsRequired = false, Name = @"head", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public head_data_t head
		{
			get { return _head; }
			set { _head = value; }
		}
		/// <summary>
		/// The signature follows the same empty-string rule as nick: "" is omitted and reads back
		/// as "".
		/// </summary>
		private string _signature = "";
		[ProtoMember(5, IsRequired = false, Name = @"signature", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string signature
		{
			get { return _signature; }
			set { _signature = value; }
		}
		private uint _nono_level;
		[ProtoMember(6, IsRequired = true, Name = @"nono_level", DataFormat = DataFormat.TwosComplement)]
		public uint nono_level
		{
			get { return _nono_level; }
			set { _nono_level = value; }
		}
		private bool _is_mutual;
		[ProtoMember(7, IsRequired = true, Name = @"is_mutual", DataFormat = DataFormat.Default)]
		public bool is_mutual
		{
			get { return _is_mutual; }
			set { _is_mutual = value; }
		}
		private bool _is_online;
		[ProtoMember(8, IsRequired = true, Name = @"is_online", DataFormat = DataFormat.Default)]
		public bool is_online
		{
			get { return _is_online; }
			set { _is_online = value; }
		}
		/// <summary>
		/// last_logout_time and is_online are sent independently, and this class enforces no
		/// relation between them.
		/// </summary>
		private uint _last_logout_time;
		[ProtoMember(9, IsRequired = true, Name = @"last_logout_time", DataFormat = DataFormat.TwosComplement)]
		public uint last_logout_time
		{
			get { return _last_logout_time; }
			set { _last_logout_time = value; }
		}
		private bool _to_be_read;
		[ProtoMember(10, IsRequired = true, Name = @"to_be_read", DataFormat = DataFormat.Default)]
		public bool to_be_read
		{
			get { return _to_be_read; }
			set { _to_be_read = value; }
		}
		private uint _military_title;
		[ProtoMember(11, IsRequired = true, Name = @"military_title", DataFormat = DataFormat.TwosComplement)]
		public uint military_title
		{
			get { return _military_title; }
			set { _military_title = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
