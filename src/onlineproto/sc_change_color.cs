/*
 * Message with required userid and color in fields 1 and 2, both encoded as unsigned varints. A
 * color of 300 takes two value bytes after its one-byte key.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_change_color")]
	[System.Serializable]
	public class sc_change_color : IExtensible
	{
		public sc_change_color() {}
		
		private uint _userid;
		[ProtoMember(1, IsRequired = true, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		/// <summary>
		/// Required, so field 2 is written even when color is 0 and readers can always count on it.
		/// </summary>
		private uint _color;
		[ProtoMember(2, IsRequired = true, Name = @"color", DataFormat = DataFormat.TwosComplement)]
		public uint color
		{
			get { return _color; }
			set { _color = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
