/*
 * Defines a protobuf-net message whose only content is a repeated list of uint user ids.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_player_exit")]
	[System.Serializable]
	public class sc_player_exit : IExtensible
	{
		public sc_player_exit() {}
		
		private readonly List<uint> _userid_list = new List<uint>();
		/// <summary>
		/// No IsPacked is set, so each id is written with its own tag; duplicates and order are
		/// kept as given.
		/// </summary>
		[ProtoMember(1, Name = @"userid_list", DataFormat = DataFormat.TwosComplement)]
		public List<uint> userid_list
		{
			get { return _userid_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
