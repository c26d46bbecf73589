/*
 * Message of three required unsigned varints: type, group_id and status in fields 1 to 3. Every
 * field is always written, so receivers see all three even when a value is zero.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_group_noti")]
	[System.Serializable]
	public class sc_group_noti : IExtensible
	{
		public sc_group_noti() {}
		
		/// <summary>
		/// Each of these uints is a varint, so values up to 127 take one byte and larger ones take
		/// up to five.
		/// </summary>
		private uint _type;
		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _group_id;
		[ProtoMember(2, IsRequired = true, Name = @"group_id", DataFormat = DataFormat.TwosComplement)]
		public uint group_id
		{
			get { return _group_id; }
			set { _group_id = value; }
		}
		private uint _status;
		[ProtoMember(3, IsRequired = true, Name = @"status", DataFormat = DataFormat.TwosComplement)]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
