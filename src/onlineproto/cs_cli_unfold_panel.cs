/*
 * A protobuf-net message with one enum field, type, under the contract name cs_cli_unfold_panel.
 * Any fields the reader does not recognise are kept in the extension object, so the same bytes can
 * be written back out.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"cs_cli_unfold_panel")]
	[System.Serializable]
	public class cs_cli_unfold_panel : IExtensible
	{
		public cs_cli_unfold_panel() {}
		
		/// <summary>
		/// This starts at UNFOLD_PANEL_TYPE_ENHANCE_CHIP, and the DefaultValue attribute names the
		/// same value. protobuf-net therefore leaves the field off the wire when it is unchanged,
		/// and a reader that finds it absent keeps this same starting value.
		/// </summary>
		private unfold_panel_type_t _type = unfold_panel_type_t.UNFOLD_PANEL_TYPE_ENHANCE_CHIP;
		[ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(unfold_panel_type_t.UNFOLD_PANEL_TYPE_ENHANCE_CHIP)]
		public unfold_panel_type_t type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// This is created lazily, only when GetExtensionObject is called with createIfMissing
		/// true, so a message with no unknown fields never allocates one.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
