/*
 * Holds a required status_id and a required end_time, both uint varints.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"scene_status_data_t")]
	[System.Serializable]
	public class scene_status_data_t : IExtensible
	{
		public scene_status_data_t() {}
		
		/// <summary>
		/// Required, so written even when 0.
		/// </summary>
		private uint _status_id;
		[ProtoMember(1, IsRequired = true, Name = @"status_id", DataFormat = DataFormat.TwosComplement)]
		public uint status_id
		{
			get { return _status_id; }
			set { _status_id = value; }
		}
		/// <summary>
		/// A uint varint that is always written. Larger values take more bytes, for example 1000
		/// takes two.
		/// </summary>
		private uint _end_time;
		[ProtoMember(2, IsRequired = true, Name = @"end_time", DataFormat = DataFormat.TwosComplement)]
		public uint end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
