/*
 * A protobuf-net message carrying a single required red_dot_id, with an extension object for
 * unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_set_red_dot")]
	[System.Serializable]
	public class cs_set_red_dot : IExtensible
	{
		public cs_set_red_dot() {}
		
		/// <summary>
		/// Being required, this is sent even at zero, under key 0x08 with a varint value.
		/// </summary>
		private uint _red_dot_id;
		[ProtoMember(1, IsRequired = true, Name = @"red_dot_id", DataFormat = DataFormat.TwosComplement)]
		public uint red_dot_id
		{
			get { return _red_dot_id; }
			set { _red_dot_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
