/*
 * A protobuf-net message with a single required uid, plus the extension object for unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_start_cut_tree")]
	[System.Serializable]
	public class cs_start_cut_tree : IExtensible
	{
		public cs_start_cut_tree() {}
		
		/// <summary>
		/// This is a varint under key 0x08. A uid of 128 needs two value bytes, 0x80 0x01.
		/// </summary>
		private uint _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
