/*
 * Carries a required userid followed by a required x,y position.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_use_ice_gun")]
	[System.Serializable]
	public class sc_use_ice_gun : IExtensible
	{
		public sc_use_ice_gun() {}
		
		/// <summary>
		/// The userid is a varint, while x and y are fixed 4-byte floats.
		/// </summary>
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// Required with FixedSize, so each coordinate costs 5 bytes with its tag, even when it is
		/// 0.
		/// </summary>
		private float _x;
		[ProtoMember(2, IsRequired = true, Name = @"x", DataFormat = DataFormat.FixedSize)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y;
		[ProtoMember(3, IsRequired = true, Name = @"y", DataFormat = DataFormat.FixedSize)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
