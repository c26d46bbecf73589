/*
 * Request that pairs a 64-bit uid with a battle id.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_battle_home_pirate")]
	[System.Serializable]
	public class cs_battle_home_pirate : IExtensible
	{
		public cs_battle_home_pirate() {}
		
		/// <summary>
		/// ulong unlike the uint ids elsewhere; as a varint it can take up to ten bytes, and a peer
		/// reading it as 32-bit would lose the high bits.
		/// </summary>
		private ulong _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public ulong uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private uint _battle_id;
		[ProtoMember(2, IsRequired = true, Name = @"battle_id", DataFormat = DataFormat.TwosComplement)]
		public uint battle_id
		{
			get { return _battle_id; }
			set { _battle_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
