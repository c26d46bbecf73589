/*
 * A protobuf-net message with a required nono_item_index and an optional op_type enum. The enum is
 * written only when it differs from its default. Unknown fields are kept in the extension object.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_set_follow_nono_status")]
	[System.Serializable]
	public class cs_set_follow_nono_status : IExtensible
	{
		public cs_set_follow_nono_status() {}
		
		/// <summary>
		/// This is required, so it is always serialized, as key 0x08 and a varint.
		/// </summary>
		private uint _nono_item_index;
		[ProtoMember(1, IsRequired = true, Name = @"nono_item_index", DataFormat = DataFormat.TwosComplement)]
		public uint nono_item_index
		{
			get { return _nono_item_index; }
			set { _nono_item_index = value; }
		}
		/// <summary>
		/// This starts at NONO_STATUS_SHOW, which matches DefaultValue. NONO_STATUS_SHOW is never
		/// put on the wire, and a missing tag 2 reads back as NONO_STATUS_SHOW.
		/// </summary>
		private set_follow_nono_status_t _op_type = set_follow_nono_status_t.NONO_STATUS_SHOW;
		[ProtoMember(2, IsRequired = false, Name = @"op_type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(set_follow_nono_status_t.NONO_STATUS_SHOW)]
		public set_follow_nono_status_t op_type
		{
			get { return _op_type; }
			set { _op_type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
