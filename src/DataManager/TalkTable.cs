/*
 * Reads a protobuf-net table whose root TalkItem carries every row plus parallel key and position
 * lists, either from a byte array or from Talk.dat in a folder. Both LoadData overloads replace
 * TableData and rebuild TableIndex, which maps each numeric key to a position in ProtoList;
 * GetDataByKey looks up through that map. The one shared TalkTable holds this state, so LoadData
 * has to run before GetDataList or GetDataByKey.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// One type is both the root container (tags 124 to 127) and a row (tags 1 to 9), so one
	/// Deserialize call gives a root object whose ProtoList holds the rows.
	/// </summary>
	[ProtoContract]
	public class TalkItem
	{
		[ProtoMember(127)]
		public TalkItem[] ProtoList;
		
		[ProtoMember(126)]
		public string[] KeyList;
		
		[ProtoMember(125)]
		public uint[] ValueList;
		
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		
		[ProtoMember(1)]
		public uint id;
		
		[ProtoMember(2)]
		public uint DialogID;
		
		[ProtoMember(3)]
		public uint DialogOrder;
		
		[ProtoMember(4)]
		public uint NpcUIID;
		
		[ProtoMember(5)]
		public uint NpcPositon;
		
		[ProtoMember(6)]
		public uint NpcTurnaround;
		
		[ProtoMember(7)]
		public string DialogContent;
		
		[ProtoMember(8)]
		public uint BtnType;
		
		[ProtoMember(9)]
		public string BtnContent;
		
		private TalkItem()
		{
		}
	}
	
	/// <summary>
	/// 对话表管理器
	/// </summary>
	public class TalkTable
	{
		static TalkTable _instance = null;
		TalkItem TableData;
		Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private TalkTable()
		{
		}
		~TalkTable()
		{
			TableIndex.Clear();
		}
		///获取实例
		public static TalkTable GetInstance()
		{
			if (_instance == null)
			{
				_instance = new TalkTable();
			}
			return _instance;
		}
		///加载数据
		public void LoadData(byte[] stramByte)
		{
			Stream file = new MemoryStream(stramByte);
			TableData = ProtoBuf.Serializer.Deserialize<TalkItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			// Each KeyList[i] has to parse as a uint and appear only once, or uint.Parse or
			// Dictionary.Add throws; ValueList[i] is that row's position in ProtoList.
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public void LoadData(string dataPath)
		{
			FileStream file = new FileStream(string.Concat(dataPath, "Talk.dat"), FileMode.Open);
			TableData = ProtoBuf.Serializer.Deserialize<TalkItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public TalkItem[]  GetDataList()
		{
			return TableData.ProtoList;
		}
		///按Key获取
		public TalkItem  GetDataByKey(uint id)
		{
			TalkItem result=null;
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
