/*
 * Defines a protobuf-net message of two required varints, userid and carry_item_id.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_start_vehicle_noti")]
	[System.Serializable]
	public class sc_start_vehicle_noti : IExtensible
	{
		public sc_start_vehicle_noti() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private uint _carry_item_id;
		/// <summary>
		/// Required: a zero carry_item_id is still written, so it never goes missing after
		/// decoding.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"carry_item_id", DataFormat = DataFormat.TwosComplement)]
		public uint carry_item_id
		{
			get { return _carry_item_id; }
			set { _carry_item_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
