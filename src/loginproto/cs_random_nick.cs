/*
 * Request for a generated nickname that carries one required bool.
 */
namespace loginproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_random_nick")]
	[System.Serializable]
	public class cs_random_nick : IExtensible
	{
		public cs_random_nick() {}
		
		/// <summary>
		/// Required, so false is still written as varint 0 rather than being skipped.
		/// </summary>
		private bool _sex;
		[ProtoMember(1, IsRequired = true, Name = @"sex", DataFormat = DataFormat.Default)]
		public bool sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
