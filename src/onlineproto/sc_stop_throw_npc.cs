/*
 * Defines a protobuf-net message with one required userid varint.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_stop_throw_npc")]
	[System.Serializable]
	public class sc_stop_throw_npc : IExtensible
	{
		public sc_stop_throw_npc() {}
		
		private uint _userid;
		/// <summary>
		/// Required, so zero is written and the field is always present.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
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
