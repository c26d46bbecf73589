/*
 * Carries a list of home_destroy_effect_t entries and an optional reason. Both are decoded by tag
 * number.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_sync_home_destroy_effect")]
	[System.Serializable]
	public class sc_sync_home_destroy_effect : IExtensible
	{
		public sc_sync_home_destroy_effect() {}
		
		/// <summary>
		/// This list is readonly and never null. Decoded entries are appended to it, so callers
		/// fill it with Add rather than by assignment.
		/// </summary>
		private readonly List<home_destroy_effect_t> _destroy_effect_data = new List<home_destroy_effect_t>();
		[ProtoMember(1, Name = @"destroy_effect_data", DataFormat = DataFormat.Default)]
		public List<home_destroy_effect_t> destroy_effect_data
		{
			get { return _destroy_effect_data; }
		}
		/// <summary>
		/// SYNCDESTROY_REASON_NONE is both the starting value and the DefaultValue. When the reason
		/// equals it, tag 2 is skipped on write.
		/// </summary>
		private sync_home_destroy_reason_t _reason = sync_home_destroy_reason_t.SYNCDESTROY_REASON_NONE;
		[ProtoMember(2, IsRequired = false, Name = @"reason", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(sync_home_destroy_reason_t.SYNCDESTROY_REASON_NONE)]
		public sync_home_destroy_reason_t reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
