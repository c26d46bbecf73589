/*
 * Protobuf-net contract for Games data. A single deserialized GamesItem is the container with
 * ProtoList, KeyList and ValueList in tags 124 to 127, and each row in ProtoList uses tags 1 to 17
 * with ID as its key.
 */
using ProtoBuf;

namespace DataManager
{

	[ProtoContract]
	public class GamesItem
	{
		 [ProtoMember(127)]
		 public GamesItem[] ProtoList; 
		
		 [ProtoMember(126)]
		 public string[] KeyList;
		
		 [ProtoMember(125)]
		 public uint[] ValueList;
		
		 [ProtoMember(124)]
		 public string[] KeyColumNameList;
		
		 [ProtoMember(1)]
		 public uint ID;
		
		 [ProtoMember(2)]
		 public string gameName;
		
		 [ProtoMember(3)]
		 public uint isNoNocd;
		
		 [ProtoMember(4)]
		 public uint gamecd;
		
		 [ProtoMember(5)]
		 public uint gameTimes;
		
		 [ProtoMember(6)]
		 public uint timesAttr;
		
		 [ProtoMember(7)]
		 public uint buyTimesAttr;
		
		 [ProtoMember(8)]
		 public string startReduce;
		
		 [ProtoMember(9)]
		 public string submitReduce;
		
		 [ProtoMember(10)]
		 public uint submitPrizeId;
		
		 [ProtoMember(11)]
		 public uint submitAddAttr;
		
		 [ProtoMember(12)]
		 public uint submitAddAttrLimit;
		
		 [ProtoMember(13)]
		 public uint submitSet;
		
		 [ProtoMember(14)]
		 public uint buyTimesShopId;
		
		 [ProtoMember(15)]
		 public string gameStartTime;
		
		 [ProtoMember(16)]
		 public string gameEndTime;
		
		 [ProtoMember(17)]
		 public uint gameTimeDuration;
		
		/// <summary>
		/// Only code in this class can use new, so rows and the container come from
		/// deserialization.
		/// </summary>
		private GamesItem() {}
	}
}
