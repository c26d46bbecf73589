/*
 * Protobuf-net contract for FightRelation. The deserialized container carries the lists in tags
 * 124 to 127, and each row uses tags 1 to 4 with ID as its key field.
 */
using ProtoBuf;

namespace DataManager
{

	[ProtoContract]
	public class FightRelationItem
	{
		 [ProtoMember(127)]
		 public FightRelationItem[] ProtoList; 
		
		 [ProtoMember(126)]
		 public string[] KeyList;
		
		 [ProtoMember(125)]
		 public uint[] ValueList;
		
		 [ProtoMember(124)]
		 public string[] KeyColumNameList;
		
		 [ProtoMember(1)]
		 public uint ID;
		
		 [ProtoMember(2)]
		 public uint attacker;
		
		 [ProtoMember(3)]
		 public uint defender;
		
		 [ProtoMember(4)]
		 public string value;
		
		private FightRelationItem() {}
	}
}
