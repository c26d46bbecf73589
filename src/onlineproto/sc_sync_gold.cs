/*
 * Carries a single required uint, left, under tag 1.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_gold")]
	[System.Serializable]
	public class sc_sync_gold : IExtensible
	{
		public sc_sync_gold() {}
		
		/// <summary>
		/// Written as a varint even when 0, because it is required. For example, 200 takes two
		/// bytes after the tag.
		/// </summary>
		private uint _left;
		[ProtoMember(1, IsRequired = true, Name = @"left", DataFormat = DataFormat.TwosComplement)]
		public uint left
		{
			get { return _left; }
			set { _left = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
