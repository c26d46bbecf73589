/*
 * Describes one medium by medium_id, seed_id, plant_tm and product_cnt, plus the ids in
 * thief_id_list.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"medium_info_t")]
	[System.Serializable]
	public class medium_info_t : IExtensible
	{
		public medium_info_t() {}
		
		private uint _medium_id;
		[ProtoMember(1, IsRequired = true, Name = @"medium_id", DataFormat = DataFormat.TwosComplement)]
		public uint medium_id
		{
			get { return _medium_id; }
			set { _medium_id = value; }
		}
		private uint _seed_id;
		[ProtoMember(2, IsRequired = true, Name = @"seed_id", DataFormat = DataFormat.TwosComplement)]
		public uint seed_id
		{
			get { return _seed_id; }
			set { _seed_id = value; }
		}
		/// <summary>
		/// plant_tm is the only signed int in this message. With TwosComplement a negative value is
		/// sign-extended and takes ten bytes, while 0 to 127 take one.
		/// </summary>
		private int _plant_tm;
		[ProtoMember(3, IsRequired = true, Name = @"plant_tm", DataFormat = DataFormat.TwosComplement)]
		public int plant_tm
		{
			get { return _plant_tm; }
			set { _plant_tm = value; }
		}
		private uint _product_cnt;
		[ProtoMember(4, IsRequired = true, Name = @"product_cnt", DataFormat = DataFormat.TwosComplement)]
		public uint product_cnt
		{
			get { return _product_cnt; }
			set { _product_cnt = value; }
		}
		/// <summary>
		/// This is a repeated, unpacked list: three ids produce three tag-plus-varint entries. A
		/// List does no de-duplication, so repeated ids are kept as sent.
		/// </summary>
		private readonly List<uint> _thief_id_list = new List<uint>();
		[ProtoMember(5, Name = @"thief_id_list", DataFormat = DataFormat.TwosComplement)]
		public List<uint> thief_id_list
		{
			get { return _thief_id_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
