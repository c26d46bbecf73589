/*
 * Carries a single required uint, weather, under tag 1.
 */
namespace onlineproto{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;

	[ProtoContract(Name = @"sc_update_weather_noti")]
	[System.Serializable]
	public class sc_update_weather_noti : IExtensible
	{
		public sc_update_weather_noti() {}
		
		/// <summary>
		/// Always written, even at 0. For example, a value of 3 takes one byte after the tag.
		/// </summary>
		private uint _weather;
		[ProtoMember(1, IsRequired = true, Name = @"weather", DataFormat = DataFormat.TwosComplement)]
		public uint weather
		{
			get { return _weather; }
			set { _weather = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
