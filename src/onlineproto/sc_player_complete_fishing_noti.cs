/*
 * Defines a protobuf-net message of two required varints, userid and result.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_player_complete_fishing_noti")]
	[System.Serializable]
	public class sc_player_complete_fishing_noti : IExtensible
	{
		public sc_player_complete_fishing_noti() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private uint _result;
		/// <summary>
		/// result is an unconstrained uint; this class gives no meaning to particular values, and
		/// zero is still written because the field is required.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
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
