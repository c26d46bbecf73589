/*
 * Protobuf-net contract for Exchange data. A single deserialized ExchangeItem acts as the table
 * container in tags 124 to 127, and each row in its ProtoList uses tags 1 to 18.
 */
using ProtoBuf;

namespace DataManager
{

	[ProtoContract]
	public class ExchangeItem
	{
		 /// <summary>
		 /// On the container, this array holds the rows in the order that ValueList positions refer
		 /// to.
		 /// </summary>
		 [ProtoMember(127)]
		 public ExchangeItem[] ProtoList; 
		
		 [ProtoMember(126)]
		 public string[] KeyList;
		
		 [ProtoMember(125)]
		 public uint[] ValueList;
		
		 [ProtoMember(124)]
		 public string[] KeyColumNameList;
		
		 [ProtoMember(1)]
		 public uint id;
		
		 [ProtoMember(2)]
		 public string des;
		
		 [ProtoMember(3)]
		 public uint Type;
		
		 [ProtoMember(4)]
		 public uint SubType;
		
		 [ProtoMember(5)]
		 public uint randMode;
		
		 [ProtoMember(6)]
		 public uint needGold;
		
		 [ProtoMember(7)]
		 public uint needShopId;
		
		 [ProtoMember(8)]
		 public string getIn;
		
		 [ProtoMember(9)]
		 public uint getinType;
		
		 [ProtoMember(10)]
		 public string putOut;
		
		 [ProtoMember(11)]
		 public string funcID;
		
		 [ProtoMember(12)]
		 public string funcArgs;
		
		 [ProtoMember(13)]
		 public uint clientCall;
		
		 [ProtoMember(14)]
		 public string unlock;
		
		 [ProtoMember(15)]
		 public uint deviceID;
		
		 [ProtoMember(16)]
		 public uint deviceLv;
		
		 [ProtoMember(17)]
		 public uint Time;
		
		 [ProtoMember(18)]
		 public uint NoNoexp;
		
		private ExchangeItem() {}
	}
}
