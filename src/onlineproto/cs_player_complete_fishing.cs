/*
 * A protobuf-net message with one required unsigned result field and an extension object for
 * unknown fields.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_player_complete_fishing")]
	[System.Serializable]
	public class cs_player_complete_fishing : IExtensible
	{
		public cs_player_complete_fishing() {}
		
		/// <summary>
		/// This is written as a varint under key 0x08 even when zero, because IsRequired is true.
		/// </summary>
		private uint _result;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
