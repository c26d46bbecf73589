/*
 * Loads the TaskBoss table from protobuf bytes or TaskBoss.dat into one shared TaskBossTable. Each
 * load rebuilds a dictionary from numeric key to row position, and GetDataByKey uses it to return
 * a row, or null when the key is not found.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
	[ProtoContract]
	public class TaskBossItem
	{
		[ProtoMember(127)]
		public TaskBossItem[] ProtoList;
		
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
		public uint bossid;
		
		private TaskBossItem()
		{
		}
	}
	
	/// <summary>
	/// 神兽关卡表管理器
	/// </summary>
	public class TaskBossTable
	{
		static TaskBossTable _instance = null;
		TaskBossItem TableData;
		Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private TaskBossTable()
		{
		}
		~TaskBossTable()
		{
			TableIndex.Clear();
		}
		///获取实例
		public static TaskBossTable GetInstance()
		{
			if (_instance == null)
			{
				_instance = new TaskBossTable();
			}
			return _instance;
		}
		///加载数据
		public void LoadData(byte[] stramByte)
		{
			Stream file = new MemoryStream(stramByte);
			TableData = ProtoBuf.Serializer.Deserialize<TaskBossItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			// TableIndex was cleared above, so after the loop it holds only this load's keys; a
			// non-numeric or repeated key throws partway through and leaves the index partly
			// filled.
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public void LoadData(string dataPath)
		{
			FileStream file = new FileStream(string.Concat(dataPath, "TaskBoss.dat"), FileMode.Open);
			TableData = ProtoBuf.Serializer.Deserialize<TaskBossItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public TaskBossItem[]  GetDataList()
		{
			return TableData.ProtoList;
		}
		///按Key获取
		public TaskBossItem  GetDataByKey(uint id)
		{
			TaskBossItem result=null;
			// A long can hold every uint position, including 4294967295, so no real row position
			// can equal the -1 "not found" value.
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
