/*
 * Carries a single required uint status under tag 1. It is written even when the status is 0.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_boss_status")]
	[System.Serializable]
	public class sc_sync_boss_status : IExtensible
	{
		public sc_sync_boss_status() {}
		
		/// <summary>
		/// Encoded as a varint. Values below 128 take one byte after the tag.
		/// </summary>
		private uint _status;
		[ProtoMember(1, IsRequired = true, Name = @"status", DataFormat = DataFormat.TwosComplement)]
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
