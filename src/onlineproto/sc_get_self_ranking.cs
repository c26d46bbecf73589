/*
 * Replies with a required rank and optional score, type, subtype and userid. Here type is a plain
 * uint rather than the ranking_type_t enum used in cs_get_self_ranking. userid sits at tag 5,
 * while the request names it other_userid at tag 4. All fields are varints, and optional ones are
 * not written at 0.
 */
namespace onlineproto{
	using System;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_get_self_ranking")]
	[System.Serializable]
	public class sc_get_self_ranking : IExtensible
	{
		public sc_get_self_ranking() {}
		
		/// <summary>
		/// rank is the only required field, so it is written even when 0. A score of 0 is dropped
		/// and reads back as 0 from its initializer.
		/// </summary>
		private uint _rank;
		[ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private uint _score = default(uint);
		[ProtoMember(2, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint score
		{
			get { return _score; }
			set { _score = value; }
		}
		private uint _type = default(uint);
		[ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _subtype = default(uint);
		[ProtoMember(4, IsRequired = false, Name = @"subtype", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint subtype
		{
			get { return _subtype; }
			set { _subtype = value; }
		}
		private uint _userid = default(uint);
		[ProtoMember(5, IsRequired = false, Name = @"userid", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint userid
		{
			get { return _userid; }
			set { _userid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
