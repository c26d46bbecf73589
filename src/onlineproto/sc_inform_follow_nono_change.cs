/*
 * Message of three required unsigned varints: userid, follow_nono and super_nono in fields 1 to 3.
 * All are always written, and unknown fields are preserved in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_inform_follow_nono_change")]
	[System.Serializable]
	public class sc_inform_follow_nono_change : IExtensible
	{
		public sc_inform_follow_nono_change() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// follow_nono and super_nono are separate tags, 2 and 3. Swapping their numbers would
		/// exchange the values on the receiving side.
		/// </summary>
		private uint _follow_nono;
		[ProtoMember(2, IsRequired = true, Name = @"follow_nono", DataFormat = DataFormat.TwosComplement)]
		public uint follow_nono
		{
			get { return _follow_nono; }
			set { _follow_nono = value; }
		}
		private uint _super_nono;
		[ProtoMember(3, IsRequired = true, Name = @"super_nono", DataFormat = DataFormat.TwosComplement)]
		public uint super_nono
		{
			get { return _super_nono; }
			set { _super_nono = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
