/*
 * Protobuf-net record of one action, carrying a uid, an action name and a remove_uid.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"action_data_t")]
	[System.Serializable]
	public class action_data_t : IExtensible
	{
		public action_data_t() {}
		
		/// <summary>
		/// Required uint, always written, even when it is 0.
		/// </summary>
		private uint _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public uint uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// Skipped on write while it still equals the default "".
		/// </summary>
		private string _action_name = "";
		[ProtoMember(2, IsRequired = false, Name = @"action_name", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string action_name
		{
			get { return _action_name; }
			set { _action_name = value; }
		}
		/// <summary>
		/// Required like uid, so 0 is sent explicitly. Its meaning comes from the code that reads
		/// it.
		/// </summary>
		private uint _remove_uid;
		[ProtoMember(3, IsRequired = true, Name = @"remove_uid", DataFormat = DataFormat.TwosComplement)]
		public uint remove_uid
		{
			get { return _remove_uid; }
			set { _remove_uid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
