/*
 * Protobuf-net message carrying one required string, password, at tag 1.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"cs_input_scene_password")]
	public class cs_input_scene_password : IExtensible
	{
		private string _password;
		/// <summary>
		/// DataFormat.Default for a string means a length-prefixed field holding the UTF-8 bytes of
		/// the value.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"password", DataFormat = DataFormat.Default)]
		public string password
		{
			get { return _password; }
			set { _password = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
