/*
 * Protobuf-net contract for the Drop table. DropTable deserializes one DropItem whose ProtoList
 * holds the rows and whose KeyList and ValueList feed the id index. Each row itself uses tags 1 to
 * 8.
 */
using ProtoBuf;

namespace DataManager
{

	[ProtoContract]
	public class DropItem
	{
		 [ProtoMember(127)]
		 public DropItem[] ProtoList; 
		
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
		 public string linkType;
		
		 [ProtoMember(4)]
		 public string linkId;
		
		 [ProtoMember(5)]
		 public string linkNum;
		
		 [ProtoMember(6)]
		 public string linkRate;
		
		 [ProtoMember(7)]
		 public uint dropNum;
		
		 [ProtoMember(8)]
		 public string des;
		
		private DropItem() {}
	}
}
