/*
 * Protobuf-net contract for Effect data. The same type is both the deserialized container, which
 * holds ProtoList and the key and value lists in tags 124 to 127, and each row within ProtoList,
 * which uses tags 1 to 13.
 */
using ProtoBuf;

namespace DataManager
{

	[ProtoContract]
	public class EffectItem
	{
		 [ProtoMember(127)]
		 public EffectItem[] ProtoList; 
		
		 [ProtoMember(126)]
		 public string[] KeyList;
		
		 [ProtoMember(125)]
		 public uint[] ValueList;
		
		 [ProtoMember(124)]
		 public string[] KeyColumNameList;
		
		 [ProtoMember(1)]
		 public uint id;
		
		 [ProtoMember(2)]
		 public string name;
		
		 [ProtoMember(3)]
		 public string resource;
		
		 [ProtoMember(4)]
		 public uint interAnimaId;
		
		 [ProtoMember(5)]
		 public uint dropId;
		
		 [ProtoMember(6)]
		 public string EffectChange;
		
		 [ProtoMember(7)]
		 public uint EffectLoop;
		
		 [ProtoMember(8)]
		 public uint fireType;
		
		 [ProtoMember(9)]
		 public uint fireIntensity;
		
		 [ProtoMember(10)]
		 public string fireRadius;
		
		 [ProtoMember(11)]
		 public uint fireTime;
		
		 [ProtoMember(12)]
		 public uint objectType;
		
		 [ProtoMember(13)]
		 public string createLayer;
		
		/// <summary>
		/// Only code inside the class can call new on it, so instances come from deserialization.
		/// </summary>
		private EffectItem() {}
	}
}
