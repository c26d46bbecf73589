/*
 * Request carrying a new nickname as one optional string.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_change_nick")]
	[System.Serializable]
	public class cs_change_nick : IExtensible
	{
		public cs_change_nick() {}
		
		/// <summary>
		/// Omitted when empty, so sending "" and leaving it unset look the same to the receiver.
		/// </summary>
		private string _nick = "";
		[ProtoMember(1, IsRequired = false, Name = @"nick", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string nick
		{
			get { return _nick; }
			set { _nick = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
