/*
 * Protobuf record for an activity condition, holding an id, a condition relation string and a
 * description, plus the table-level key, value and row arrays.
 */
using ProtoBuf;
using UnityEngine;

namespace DataManager
{
	[ProtoContract]
	public class ActivityConditionItem
	{
		[ProtoMember(127)]
		public ActivityConditionItem[] ProtoList;
		[ProtoMember(126)]
		public string[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		[ProtoMember(1)]
		public uint id;
		[ProtoMember(2)]
		public string CondRelation;
		[ProtoMember(3)]
		public string desc;
		
		private ActivityConditionItem()
		{
		}
	}
}
