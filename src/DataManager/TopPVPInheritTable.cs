/*
 * Holds the TopPVPInherit table for the whole program in one lazily created instance. LoadData
 * reads protobuf data from bytes or TopPVPInherit.dat, stores the root object, and maps each
 * parsed key in KeyList to the matching ProtoList position from ValueList. GetDataByKey returns
 * the row at that position, or null for a key that is not in the map.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
	[ProtoContract]
	public class TopPVPInheritItem
	{
		/// <summary>
		/// The root object fills this array and the three lists below; each row in the array fills
		/// only tags 1 to 7.
		/// </summary>
		[ProtoMember(127)]
		public TopPVPInheritItem[] ProtoList;
		
		[ProtoMember(126)]
		public string[] KeyList;
		
		[ProtoMember(125)]
		public uint[] ValueList;
		
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		
		[ProtoMember(1)]
		public uint id;
		
		[ProtoMember(2)]
		public string lastLevel;
		
		[ProtoMember(3)]
		public string lastSubtypeNum;
		
		[ProtoMember(4)]
		public string lastSubtypeStarNum;
		
		[ProtoMember(5)]
		public string nextLevel;
		
		[ProtoMember(6)]
		public string nextSubtypeNum;
		
		[ProtoMember(7)]
		public string nextSubtypeStarNum;
		
		private TopPVPInheritItem()
		{
		}
	}
	
	/// <summary>
	/// 巅峰竞技场继承表管理器
	/// </summary>
	public class TopPVPInheritTable
	{
		static TopPVPInheritTable _instance = null;
		TopPVPInheritItem TableData;
		Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private TopPVPInheritTable()
		{
		}
		~TopPVPInheritTable()
		{
			TableIndex.Clear();
		}
		///获取实例
		public static TopPVPInheritTable GetInstance()
		{
			if (_instance == null)
			{
				_instance = new TopPVPInheritTable();
			}
			return _instance;
		}
		///加载数据
		public void LoadData(byte[] stramByte)
		{
			Stream file = new MemoryStream(stramByte);
			TableData = ProtoBuf.Serializer.Deserialize<TopPVPInheritItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			// The loop runs over KeyList's length, so ValueList has to be at least as long as
			// KeyList or the indexing throws.
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public void LoadData(string dataPath)
		{
			FileStream file = new FileStream(string.Concat(dataPath, "TopPVPInherit.dat"), FileMode.Open);
			TableData = ProtoBuf.Serializer.Deserialize<TopPVPInheritItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public TopPVPInheritItem[]  GetDataList()
		{
			return TableData.ProtoList;
		}
		///按Key获取
		public TopPVPInheritItem  GetDataByKey(uint id)
		{
			TopPVPInheritItem result=null;
			long tableArrayIndex = -1;
			uint tempVarName;
			if (TableIndex.TryGetValue(id, out tempVarName))
			{
				tableArrayIndex = TableIndex[id];
			}
			if (tableArrayIndex != -1)
			{
				// The stored position is not checked against ProtoList's length, so a ValueList
				// entry past the end of the row array makes this line throw.
				result = TableData.ProtoList[tableArrayIndex];
			}
			return result;
		}
		
	}
}
