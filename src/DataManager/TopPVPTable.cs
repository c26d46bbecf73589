/*
 * Loads the TopPVP table from protobuf bytes or TopPVP.dat into a shared TopPVPTable and keeps a
 * dictionary from numeric key to row position. Calling LoadData again replaces the row data and
 * rebuilds that dictionary from scratch. GetDataByKey resolves a key through the dictionary into
 * ProtoList, and GetDataList returns all rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
	[ProtoContract]
	public class TopPVPItem
	{
		[ProtoMember(127)]
		public TopPVPItem[] ProtoList;
		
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
		public uint subtypeNum;
		
		[ProtoMember(4)]
		public uint subtypeStarNum;
		
		[ProtoMember(5)]
		public uint maxScore;
		
		[ProtoMember(6)]
		public uint minScore;
		
		[ProtoMember(7)]
		public uint PetNum;
		
		[ProtoMember(8)]
		public string victoryPrizeId;
		
		[ProtoMember(9)]
		public string defeatPrizeId;
		
		[ProtoMember(10)]
		public uint WeekTicketMax;
		
		private TopPVPItem()
		{
		}
	}
	
	/// <summary>
	/// 巅峰竞技场表管理器
	/// </summary>
	public class TopPVPTable
	{
		static TopPVPTable _instance = null;
		TopPVPItem TableData;
		Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private TopPVPTable()
		{
		}
		~TopPVPTable()
		{
			TableIndex.Clear();
		}
		///获取实例
		public static TopPVPTable GetInstance()
		{
			if (_instance == null)
			{
				_instance = new TopPVPTable();
			}
			return _instance;
		}
		///加载数据
		public void LoadData(byte[] stramByte)
		{
			Stream file = new MemoryStream(stramByte);
			TableData = ProtoBuf.Serializer.Deserialize<TopPVPItem>(file);
			// Emptying the index drops the keys of any earlier load, so only keys from this data
			// can resolve.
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
			// The path is dataPath with "TopPVP.dat" appended directly, so dataPath needs a
			// trailing separator.
			FileStream file = new FileStream(string.Concat(dataPath, "TopPVP.dat"), FileMode.Open);
			TableData = ProtoBuf.Serializer.Deserialize<TopPVPItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public TopPVPItem[]  GetDataList()
		{
			return TableData.ProtoList;
		}
		///按Key获取
		public TopPVPItem  GetDataByKey(uint id)
		{
			TopPVPItem result=null;
			// The value stays -1 unless TryGetValue finds the id, and only then is a row read and
			// returned.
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
