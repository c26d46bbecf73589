/*
 * Loads the task-award table from protobuf bytes or from TaskAward.dat and indexes its rows by a
 * numeric key. The root TaskAwardItem carries the rows in ProtoList, with KeyList and ValueList
 * side by side; each loader turns those two lists into TableIndex. GetDataByKey reads that index
 * to pick a row, and GetDataList returns the whole row array. Any call before a LoadData finds
 * TableData null and throws.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// The root object uses the tags 124 to 127 and each row uses the tags 1 to 31 of this same
	/// type. The private constructor stops code outside the class from creating instances, so rows
	/// come only from deserialization.
	/// </summary>
	[ProtoContract]
	public class TaskAwardItem
	{
		[ProtoMember(127)]
		public TaskAwardItem[] ProtoList;
		
		[ProtoMember(126)]
		public string[] KeyList;
		
		[ProtoMember(125)]
		public uint[] ValueList;
		
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		
		[ProtoMember(1)]
		public uint id;
		
		[ProtoMember(2)]
		public string AwardType1;
		
		[ProtoMember(3)]
		public uint AttrID1;
		
		[ProtoMember(4)]
		public uint AttrNum1;
		
		[ProtoMember(5)]
		public string AwardType2;
		
		[ProtoMember(6)]
		public uint AttrID2;
		
		[ProtoMember(7)]
		public uint AttrNum2;
		
		[ProtoMember(8)]
		public uint AwardType3;
		
		[ProtoMember(9)]
		public uint AwardId3;
		
		[ProtoMember(10)]
		public uint AwardNum3;
		
		[ProtoMember(11)]
		public uint PetAttrId3;
		
		[ProtoMember(12)]
		public uint AwardType4;
		
		[ProtoMember(13)]
		public uint AwardId4;
		
		[ProtoMember(14)]
		public uint AwardNum4;
		
		[ProtoMember(15)]
		public uint PetAttrId4;
		
		[ProtoMember(16)]
		public uint AwardType5;
		
		[ProtoMember(17)]
		public uint AwardId5;
		
		[ProtoMember(18)]
		public uint AwardNum5;
		
		[ProtoMember(19)]
		public uint PetAttrId5;
		
		[ProtoMember(20)]
		public uint AwardType6;
		
		[ProtoMember(21)]
		public uint AwardId6;
		
		[ProtoMember(22)]
		public uint AwardNum6;
		
		[ProtoMember(23)]
		public uint PetAttrId6;
		
		[ProtoMember(24)]
		public uint RanAwardNum;
		
		[ProtoMember(25)]
		public string ItemAwardNum;
		
		[ProtoMember(26)]
		public string ItemAwardArray;
		
		[ProtoMember(27)]
		public string ItemProArray;
		
		[ProtoMember(28)]
		public string PetLevelArray;
		
		[ProtoMember(29)]
		public string PetAwardArray;
		
		[ProtoMember(30)]
		public string PetProArray;
		
		[ProtoMember(31)]
		public uint isMail;
		
		private TaskAwardItem()
		{
		}
	}
	
	/// <summary>
	/// 任务奖励表管理器
	/// </summary>
	public class TaskAwardTable
	{
		static TaskAwardTable _instance = null;
		TaskAwardItem TableData;
		Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private TaskAwardTable()
		{
		}
		~TaskAwardTable()
		{
			TableIndex.Clear();
		}
		///获取实例
		public static TaskAwardTable GetInstance()
		{
			if (_instance == null)
			{
				_instance = new TaskAwardTable();
			}
			return _instance;
		}
		///加载数据
		public void LoadData(byte[] stramByte)
		{
			Stream file = new MemoryStream(stramByte);
			TableData = ProtoBuf.Serializer.Deserialize<TaskAwardItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			// A key of "7" with value 3 stores 7 → 3, so key 7 later resolves to ProtoList[3]. A
			// repeated key makes Add throw, and a ValueList shorter than KeyList makes the
			// indexing throw.
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public void LoadData(string dataPath)
		{
			// dataPath is joined to the file name with no separator, so it must already end with
			// one; FileMode.Open throws when the file does not exist.
			FileStream file = new FileStream(string.Concat(dataPath, "TaskAward.dat"), FileMode.Open);
			TableData = ProtoBuf.Serializer.Deserialize<TaskAwardItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public TaskAwardItem[]  GetDataList()
		{
			return TableData.ProtoList;
		}
		///按Key获取
		public TaskAwardItem  GetDataByKey(uint id)
		{
			TaskAwardItem result=null;
			// With KeyList {"10","20"} and ValueList {0,1}, id 20 gives index 1 and returns
			// ProtoList[1]; id 30 is not in the index, so the value stays -1 and the method
			// returns null.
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
