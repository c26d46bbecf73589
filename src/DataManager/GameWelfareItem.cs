/*
 * Protobuf-net contract for GameWelfare data. One deserialized object is the container holding
 * rows and index lists in tags 124 to 127, and each row in ProtoList uses tags 1 to 11 keyed by
 * ID.
 */
using ProtoBuf;

namespace DataManager
{

	[ProtoContract]
	public class GameWelfareItem
	{
		 [ProtoMember(127)]
		 public GameWelfareItem[] ProtoList; 
		
		 [ProtoMember(126)]
		 public string[] KeyList;
		
		 [ProtoMember(125)]
		 public uint[] ValueList;
		
		 [ProtoMember(124)]
		 public string[] KeyColumNameList;
		
		 [ProtoMember(1)]
		 public uint ID;
		
		 [ProtoMember(2)]
		 public string Tabname;
		
		 [ProtoMember(3)]
		 public uint welfareType;
		
		 [ProtoMember(4)]
		 public string resource;
		
		 [ProtoMember(5)]
		 public uint isshow;
		
		 [ProtoMember(6)]
		 public uint xmlid;
		
		 [ProtoMember(7)]
		 public string scriptname;
		
		 [ProtoMember(8)]
		 public string unitIcon;
		
		 [ProtoMember(9)]
		 public uint redDotId;
		
		 [ProtoMember(10)]
		 public string des;
		
		 [ProtoMember(11)]
		 public string SdkID;
		
		private GameWelfareItem() {}
	}
}
