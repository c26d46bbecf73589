/*
 * Defines a protobuf-net message that pairs an optional nested simple_unit_data_t with a required
 * instance_inform_id varint.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_object_remove_times_noti")]
	[System.Serializable]
	public class sc_object_remove_times_noti : IExtensible
	{
		public sc_object_remove_times_noti() {}
		
		/// <summary>
		/// Null until assigned; a null data is left out of the encoded bytes, so a decoded message
		/// can carry only field 2.
		/// </summary>
		private simple_unit_data_t _data = null;
		[ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public simple_unit_data_t data
		{
			get { return _data; }
			set { _data = value; }
		}
		private uint _instance_inform_id;
		/// <summary>
		/// Required, so it is written even when zero and every decoded copy has a definite value.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"instance_inform_id", DataFormat = DataFormat.TwosComplement)]
		public uint instance_inform_id
		{
			get { return _instance_inform_id; }
			set { _instance_inform_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
