/*
 * Defines a protobuf-net message. A required unsigned number is field 1, written as a plain
 * varint. A repeated list of tactic_one_pos_data_t entries is field 2. Fields the class has no
 * member for are kept in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"tactic_data_t")]
	[System.Serializable]
	public class tactic_data_t : IExtensible
	{
		public tactic_data_t() {}
		
		private uint _tactic_id;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"tactic_id", DataFormat = DataFormat.TwosComplement)]
		public uint tactic_id
		{
			get { return _tactic_id; }
			set { _tactic_id = value; }
		}
		/// <summary>
		/// The list is get-only and never null, so protobuf-net fills it by adding to it. An empty
		/// list writes no field 2.
		/// </summary>
		private readonly List<tactic_one_pos_data_t> _pos_data_list = new List<tactic_one_pos_data_t>();
		[ProtoMember(2, Name = @"pos_data_list", DataFormat = DataFormat.Default)]
		public List<tactic_one_pos_data_t> pos_data_list
		{
			get { return _pos_data_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
