/*
 * Protobuf-net contract for Fish data. FishTable deserializes one FishItem as the container of
 * ProtoList, KeyList and ValueList, and each row in ProtoList uses tags 1 to 13.
 */
using ProtoBuf;

namespace DataManager
{

	[ProtoContract]
	public class FishItem
	{
		 [ProtoMember(127)]
		 public FishItem[] ProtoList; 
		
		 [ProtoMember(126)]
		 public string[] KeyList;
		
		 [ProtoMember(125)]
		 public uint[] ValueList;
		
		 [ProtoMember(124)]
		 public string[] KeyColumNameList;
		
		 /// <summary>
		 /// The row key. GetDataByKey looks rows up by this id through the parsed KeyList.
		 /// </summary>
		 [ProtoMember(1)]
		 public uint id;
		
		 [ProtoMember(2)]
		 public uint MapID;
		
		 [ProtoMember(3)]
		 public uint FishID;
		
		 [ProtoMember(4)]
		 public string FishName;
		
		 [ProtoMember(5)]
		 public string Fishresource;
		
		 [ProtoMember(6)]
		 public uint NPCid;
		
		 [ProtoMember(7)]
		 public uint Probability;
		
		 [ProtoMember(8)]
		 public uint StrengthMin;
		
		 [ProtoMember(9)]
		 public uint StrengthMax;
		
		 [ProtoMember(10)]
		 public uint VSpeedMin;
		
		 [ProtoMember(11)]
		 public uint VSpeedMax;
		
		 [ProtoMember(12)]
		 public uint AspeedMin;
		
		 [ProtoMember(13)]
		 public uint AspeedMax;
		
		private FishItem() {}
	}
}
