/*
 * Deserializes the timer-rule table, from bytes or TimerRule.dat, into the single TimerRuleTable
 * instance that GetInstance creates on its first call. The root TimerRuleItem carries the rows in
 * ProtoList along with KeyList and ValueList, and each load rebuilds TableIndex from those two
 * lists. Lookups then go from key to ProtoList position to row, and GetDataList hands out the
 * whole array.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// Tags 124 to 127 fill only the root container; tags 1 to 17 fill each row inside ProtoList.
	/// </summary>
	[ProtoContract]
	public class TimerRuleItem
	{
		[ProtoMember(127)]
		public TimerRuleItem[] ProtoList;
		
		[ProtoMember(126)]
		public string[] KeyList;
		
		[ProtoMember(125)]
		public uint[] ValueList;
		
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		
		[ProtoMember(1)]
		public uint id;
		
		[ProtoMember(2)]
		public uint TimerRuleID;
		
		[ProtoMember(3)]
		public uint SubID;
		
		[ProtoMember(4)]
		public uint TimeID;
		
		[ProtoMember(5)]
		public uint RankRangeStart;
		
		[ProtoMember(6)]
		public uint RankRangeEnd;
		
		[ProtoMember(7)]
		public uint MailID;
		
		[ProtoMember(8)]
		public uint RankOrder;
		
		[ProtoMember(9)]
		public uint TriggerType;
		
		[ProtoMember(10)]
		public uint TriggerArgs;
		
		[ProtoMember(11)]
		public string Expire;
		
		[ProtoMember(12)]
		public uint TaskType;
		
		[ProtoMember(13)]
		public uint RankType;
		
		[ProtoMember(14)]
		public string SubType;
		
		[ProtoMember(15)]
		public uint DayOff;
		
		[ProtoMember(16)]
		public uint SubPos;
		
		[ProtoMember(17)]
		public string Desc;
		
		private TimerRuleItem()
		{
		}
	}
	
	/// <summary>
	/// 通告规则表管理器
	/// </summary>
	public class TimerRuleTable
	{
		static TimerRuleTable _instance = null;
		TimerRuleItem TableData;
		Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private TimerRuleTable()
		{
		}
		~TimerRuleTable()
		{
			TableIndex.Clear();
		}
		///获取实例
		public static TimerRuleTable GetInstance()
		{
			if (_instance == null)
			{
				_instance = new TimerRuleTable();
			}
			return _instance;
		}
		///加载数据
		public void LoadData(byte[] stramByte)
		{
			Stream file = new MemoryStream(stramByte);
			TableData = ProtoBuf.Serializer.Deserialize<TimerRuleItem>(file);
			// The clear comes after Deserialize, so if reading the stream throws, the previous
			// TableData and the previous index stay in place together.
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public void LoadData(string dataPath)
		{
			FileStream file = new FileStream(string.Concat(dataPath, "TimerRule.dat"), FileMode.Open);
			TableData = ProtoBuf.Serializer.Deserialize<TimerRuleItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public TimerRuleItem[]  GetDataList()
		{
			// Returns the deserialized array itself, not a copy, so changes a caller makes to its
			// elements are also seen through GetDataByKey.
			return TableData.ProtoList;
		}
		///按Key获取
		public TimerRuleItem  GetDataByKey(uint id)
		{
			TimerRuleItem result=null;
			long tableArrayIndex = -1;
			uint tempVarName;
			if (TableIndex.TryGetValue(id, out tempVarName))
			{
				tableArrayIndex = TableIndex[id];
			}
			if (tableArrayIndex != -1)
			{
				result = TableData.ProtoList[tableArrayIndex];
			}
			return result;
		}
		
	}
}
