/*
 * Represents one mail: id, status, type, an attachment flag, sender, title, content, attachment
 * text, time and index. The four strings and status are optional and omitted when left at their
 * defaults. The five uints are required. The strings are length-prefixed UTF-8, so their size
 * grows with their content.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"mail_data_t")]
	[System.Serializable]
	public class mail_data_t : IExtensible
	{
		public mail_data_t() {}
		
		private uint _mailid;
		[ProtoMember(1, IsRequired = true, Name = @"mailid", DataFormat = DataFormat.TwosComplement)]
		public uint mailid
		{
			get { return _mailid; }
			set { _mailid = value; }
		}
		/// <summary>
		/// status is omitted from the encoding when it is UNREAD, so a message without tag 2 yields
		/// UNREAD here. This holds only while the initializer and DefaultValue stay equal.
		/// </summary>
		private mail_status_t _status = mail_status_t.UNREAD;
		[ProtoMember(2, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(mail_status_t.UNREAD)]
		public mail_status_t status
		{
			get { return _status; }
			set { _status = value; }
		}
		private uint _mail_type;
		[ProtoMember(3, IsRequired = true, Name = @"mail_type", DataFormat = DataFormat.TwosComplement)]
		public uint mail_type
		{
			get { return _mail_type; }
			set { _mail_type = value; }
		}
		/// <summary>
		/// attach_flag is a uint rather than a bool, and this class does not keep it consistent
		/// with the attachment string.
		/// </summary>
		private uint _attach_flag;
		[ProtoMember(4, IsRequired = true, Name = @"attach_flag", DataFormat = DataFormat.TwosComplement)]
		public uint attach_flag
		{
			get { return _attach_flag; }
			set { _attach_flag = value; }
		}
		private string _sender = "";
		[ProtoMember(5, IsRequired = false, Name = @"sender", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string sender
		{
			get { return _sender; }
			set { _sender = value; }
		}
		private string _title = "";
		[ProtoMember(6, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _content = "";
		[ProtoMember(7, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		/// <summary>
		/// The attachment is carried as opaque text; this class does not parse or check it.
		/// </summary>
		private string _attachment = "";
		[ProtoMember(8, IsRequired = false, Name = @"attachment", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string attachment
		{
			get { return _attachment; }
			set { _attachment = value; }
		}
		private uint _time;
		[ProtoMember(9, IsRequired = true, Name = @"time", DataFormat = DataFormat.TwosComplement)]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		/// <summary>
		/// mail_index is distinct from mailid at tag 1. Both are required and are sent even when
		/// zero.
		/// </summary>
		private uint _mail_index;
		[ProtoMember(10, IsRequired = true, Name = @"mail_index", DataFormat = DataFormat.TwosComplement)]
		public uint mail_index
		{
			get { return _mail_index; }
			set { _mail_index = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
