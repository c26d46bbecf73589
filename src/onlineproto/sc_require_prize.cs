/*
 * Defines an empty reply message with no declared fields; any tags it receives are kept only in
 * the extension object.
 */
namespace onlineproto{
	using System;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_require_prize")]
	[System.Serializable]
	public class sc_require_prize : IExtensible
	{
		public sc_require_prize() {}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
