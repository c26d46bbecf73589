/*
 * Protobuf-net contract for FightOpTypes. One deserialized instance is the container holding rows
 * and key lists in tags 124 to 127, and each row uses tags 1 to 17.
 */
using ProtoBuf;

namespace DataManager
{

	[ProtoContract]
	public class FightOpTypesItem
	{
		 [ProtoMember(127)]
		 public FightOpTypesItem[] ProtoList; 
		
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
		 public string des;
		
		 [ProtoMember(4)]
		 public uint isPVP;
		
		 [ProtoMember(5)]
		 public uint catchPet;
		
		 [ProtoMember(6)]
		 public uint useItem;
		
		 [ProtoMember(7)]
		 public uint petNum;
		
		 [ProtoMember(8)]
		 public uint changePet;
		
		 [ProtoMember(9)]
		 public uint timeOut;
		
		 [ProtoMember(10)]
		 public uint tacticID;
		
		 [ProtoMember(11)]
		 public uint quit;
		
		 [ProtoMember(12)]
		 public uint SyncPetInfo;
		
		 [ProtoMember(13)]
		 public uint isHpFull;
		
		 [ProtoMember(14)]
		 public uint matchType;
		
		 [ProtoMember(15)]
		 public uint isWinGiveExp;
		
		 /// <summary>
		 /// The only float field in the row, so protobuf reads it as a floating-point value rather
		 /// than an integer.
		 /// </summary>
		 [ProtoMember(16)]
		 public float ExpMultiple;
		
		 [ProtoMember(17)]
		 public string prize;
		
		private FightOpTypesItem() {}
	}
}
