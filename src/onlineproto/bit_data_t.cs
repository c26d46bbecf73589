/*
 * Protobuf-net pair that sets one numbered bit to a bool value.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"bit_data_t")]
	[System.Serializable]
	public class bit_data_t : IExtensible
	{
		public bit_data_t() {}
		
		/// <summary>
		/// Required uint. No range is checked here, so any value up to uint.MaxValue encodes.
		/// </summary>
		private uint _bit_no;
		[ProtoMember(1, IsRequired = true, Name = @"bit_no", DataFormat = DataFormat.TwosComplement)]
		public uint bit_no
		{
			get { return _bit_no; }
			set { _bit_no = value; }
		}
		/// <summary>
		/// Required, so clearing a bit (false) is sent explicitly rather than being read as a
		/// missing field.
		/// </summary>
		private bool _bit_value;
		[ProtoMember(2, IsRequired = true, Name = @"bit_value", DataFormat = DataFormat.Default)]
		public bool bit_value
		{
			get { return _bit_value; }
			set { _bit_value = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
