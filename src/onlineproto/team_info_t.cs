/*
 * Defines a protobuf-net message describing a team. It has four required unsigned numbers as
 * fields 1 to 4, each written as a plain varint, and a repeated list of player_simple_info_t as
 * field 5. Because the numbers are required, protobuf-net writes them even when they are 0. Fields
 * the class has no member for are kept in the extension object and written back out.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"team_info_t")]
	[System.Serializable]
	public class team_info_t : IExtensible
	{
		public team_info_t() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _instance_id;
		[ProtoMember(2, IsRequired = true, Name = @"instance_id", DataFormat = DataFormat.TwosComplement)]
		public uint instance_id
		{
			get { return _instance_id; }
			set { _instance_id = value; }
		}
		private uint _leader_id;
		[ProtoMember(3, IsRequired = true, Name = @"leader_id", DataFormat = DataFormat.TwosComplement)]
		public uint leader_id
		{
			get { return _leader_id; }
			set { _leader_id = value; }
		}
		private uint _invite_type;
		[ProtoMember(4, IsRequired = true, Name = @"invite_type", DataFormat = DataFormat.TwosComplement)]
		public uint invite_type
		{
			get { return _invite_type; }
			set { _invite_type = value; }
		}
		/// <summary>
		/// The list is get-only and created with the object, so it is never null. protobuf-net
		/// appends decoded members to this same list. When a message is merged into an existing
		/// object, members are added to the list rather than replacing it. An empty list writes no
		/// field 5.
		/// </summary>
		private readonly List<player_simple_info_t> _member_list = new List<player_simple_info_t>();
		[ProtoMember(5, Name = @"member_list", DataFormat = DataFormat.Default)]
		public List<player_simple_info_t> member_list
		{
			get { return _member_list; }
		}
		/// <summary>
		/// This object holds unknown fields. Extensible creates it only when the caller passes
		/// createIfMissing as true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
