/*
 * Message pairing a required uid with an optional content string. uid is always written, and
 * content only when it differs from its declared default.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_bubble")]
	[System.Serializable]
	public class sc_bubble : IExtensible
	{
		public sc_bubble() {}
		
		private uint _uid;
		/// <summary>
		/// IsRequired forces output even when uid is 0, so field 1 is always present in the
		/// serialized bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue must match: protobuf-net skips a value equal to
		/// DefaultValue, and a reader then falls back to the initializer.
		/// </summary>
		private string _content = "";
		[ProtoMember(2, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
