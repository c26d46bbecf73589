/*
 * Pairs a uid with an x,y float position for cs_sync_npc_pos. All three fields are required, so
 * they are always written.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_sync_npc_pos")]
	[System.Serializable]
	public class cs_sync_npc_pos : IExtensible
	{
		public cs_sync_npc_pos() {}
		
		private uint _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private float _x;
		/// <summary>
		/// FixedSize makes each float a 4-byte fixed32 whatever its value, so x and y each always
		/// cost five bytes including the tag.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"x", DataFormat = DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y;
		[ProtoMember(3, IsRequired = true, Name = @"y", DataFormat = DataFormat.FixedSize)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
