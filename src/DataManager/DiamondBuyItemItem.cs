/*
 * Protobuf-net contract used in two roles: one deserialized object carries the table-level lists
 * in tags 124 to 127, and each element of ProtoList is a row using tags 1 to 3.
 */
using ProtoBuf;

namespace DataManager
{

	[ProtoContract]
	public class DiamondBuyItemItem
	{
		 [ProtoMember(127)]
		 public DiamondBuyItemItem[] ProtoList; 
		
		 [ProtoMember(126)]
		 public string[] KeyList;
		
		 [ProtoMember(125)]
		 public uint[] ValueList;
		
		 [ProtoMember(124)]
		 public string[] KeyColumNameList;
		
		 [ProtoMember(1)]
		 public uint id;
		
		 [ProtoMember(2)]
		 public uint diamondCount;
		
		 [ProtoMember(3)]
		 public string Description;
		
		private DiamondBuyItemItem() {}
	}
}
