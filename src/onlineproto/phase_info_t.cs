/*
 * Records one phase by phase_id, open_time and an is_success flag, all required.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"phase_info_t")]
	[System.Serializable]
	public class phase_info_t : IExtensible
	{
		public phase_info_t() {}
		
		private uint _phase_id;
		[ProtoMember(1, IsRequired = true, Name = @"phase_id", DataFormat = DataFormat.TwosComplement)]
		public uint phase_id
		{
			get { return _phase_id; }
			set { _phase_id = value; }
		}
		/// <summary>
		/// open_time is an unsigned varint, and a value of 0 is sent rather than dropped.
		/// </summary>
		private uint _open_time;
		[ProtoMember(2, IsRequired = true, Name = @"open_time", DataFormat = DataFormat.TwosComplement)]
		public uint open_time
		{
			get { return _open_time; }
			set { _open_time = value; }
		}
		/// <summary>
		/// Because is_success is required, a false result is encoded explicitly. A reader can
		/// therefore expect tag 3 from this writer.
		/// </summary>
		private bool _is_success;
		[ProtoMember(3, IsRequired = true, Name = @"is_success", DataFormat = DataFormat.Default)]
		public bool is_success
		{
			get { return _is_success; }
			set { _is_success = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
