/*
 * Protobuf-net contract for ElemTypes. ElemTypesTable deserializes one instance as the container
 * of rows and index lists, and each element of its ProtoList is a row using tags 1 to 7.
 */
using ProtoBuf;

namespace DataManager
{

	[ProtoContract]
	public class ElemTypesItem
	{
		 [ProtoMember(127)]
		 public ElemTypesItem[] ProtoList; 
		
		 [ProtoMember(126)]
		 public string[] KeyList;
		
		 [ProtoMember(125)]
		 public uint[] ValueList;
		
		 [ProtoMember(124)]
		 public string[] KeyColumNameList;
		
		 [ProtoMember(1)]
		 public uint id;
		
		 [ProtoMember(2)]
		 public string cn;
		
		 [ProtoMember(3)]
		 public string types;
		
		 [ProtoMember(4)]
		 public uint visible;
		
		 [ProtoMember(5)]
		 public string needfood;
		
		 [ProtoMember(6)]
		 public string needeffort;
		
		 [ProtoMember(7)]
		 public string resname;
		
		private ElemTypesItem() {}
	}
}
