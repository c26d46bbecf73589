/*
 * Defines a protobuf-net message of two required varints, userid and uid.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_start_cut_tree")]
	[System.Serializable]
	public class sc_start_cut_tree : IExtensible
	{
		public sc_start_cut_tree() {}
		
		private uint _userid;
		/// <summary>
		/// userid and uid are distinct fields at tags 1 and 2; both are always written, even when
		/// zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private uint _uid;
		[ProtoMember(2, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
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
