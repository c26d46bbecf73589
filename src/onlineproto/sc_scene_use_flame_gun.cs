/*
 * Defines a protobuf-net message of two required varints, op_type and userid.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_scene_use_flame_gun")]
	[System.Serializable]
	public class sc_scene_use_flame_gun : IExtensible
	{
		public sc_scene_use_flame_gun() {}
		
		private uint _op_type;
		/// <summary>
		/// op_type is a bare uint rather than an enum, so any value decodes without error and
		/// callers must interpret it.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"op_type", DataFormat = DataFormat.TwosComplement)]
		public uint op_type
		{
			get { return _op_type; }
			set { _op_type = value; }
		}
		private uint _userid;
		[ProtoMember(2, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
