/*
 * Defines a protobuf-net message of two required varints, userid and type.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_stop_vehicle_noti")]
	[System.Serializable]
	public class sc_stop_vehicle_noti : IExtensible
	{
		public sc_stop_vehicle_noti() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private uint _type;
		/// <summary>
		/// type is a bare uint, so any value decodes without error; its meaning is left to callers.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
