/*
 * Protobuf-net message carrying one required effect_id at tag 1, with unknown wire fields kept in
 * extensionObject.
 */
using System;
using ProtoBuf;

namespace onlineproto
{
	[Serializable, ProtoContract(Name = @"sc_user_play_effect_noti")]
	public class sc_user_play_effect_noti : IExtensible
	{
		private uint _effect_id;
		/// <summary>
		/// Required, so effect_id is written even when 0, as a varint of one to five bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"effect_id", DataFormat = DataFormat.TwosComplement)]
		public uint effect_id
		{
			get { return _effect_id; }
			set { _effect_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
