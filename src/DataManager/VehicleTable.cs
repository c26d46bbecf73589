/*
 * Loads the vehicle table through one lazily created VehicleTable, from a byte array or from
 * Vehicle.dat in a given folder. The protobuf root VehicleItem carries the row array in ProtoList,
 * with KeyList and ValueList running side by side. Each load stores that root and turns the two
 * lists into TableIndex, and GetDataByKey uses it to find a row by its numeric key.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// A single type describes both the root container (tags 124 to 127) and each row (tags 1 to
	/// 17).
	/// </summary>
	[ProtoContract]
	public class VehicleItem
	{
		[ProtoMember(127)]
		public VehicleItem[] ProtoList;
		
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
		public string resource;
		
		[ProtoMember(4)]
		public string useAnima;
		
		[ProtoMember(5)]
		public string walkAnima;
		
		[ProtoMember(6)]
		public string workAwaitAnima;
		
		[ProtoMember(7)]
		public uint workAwaitEffect;
		
		[ProtoMember(8)]
		public string workEffectXY;
		
		[ProtoMember(9)]
		public uint deathEffect;
		
		[ProtoMember(10)]
		public uint consume;
		
		[ProtoMember(11)]
		public string itemConsume;
		
		[ProtoMember(12)]
		public string walkPathType;
		
		[ProtoMember(13)]
		public string stopPathType;
		
		[ProtoMember(14)]
		public string vehicleUiRes;
		
		[ProtoMember(15)]
		public string vehicleIconRes;
		
		[ProtoMember(16)]
		public string playerMove;
		
		[ProtoMember(17)]
		public uint canBuild;
		
		private VehicleItem()
		{
		}
	}
	
	/// <summary>
	/// 坐骑表管理器
	/// </summary>
	public class VehicleTable
	{
		static VehicleTable _instance = null;
		VehicleItem TableData;
		Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private VehicleTable()
		{
		}
		~VehicleTable()
		{
			TableIndex.Clear();
		}
		///获取实例
		public static VehicleTable GetInstance()
		{
			if (_instance == null)
			{
				_instance = new VehicleTable();
			}
			return _instance;
		}
		///加载数据
		public void LoadData(byte[] stramByte)
		{
			Stream file = new MemoryStream(stramByte);
			TableData = ProtoBuf.Serializer.Deserialize<VehicleItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			// Each string key is parsed with uint.Parse: "1001" becomes 1001, while text that is
			// not a number, or a value above uint.MaxValue, throws.
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public void LoadData(string dataPath)
		{
			FileStream file = new FileStream(string.Concat(dataPath, "Vehicle.dat"), FileMode.Open);
			TableData = ProtoBuf.Serializer.Deserialize<VehicleItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; ++i)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		public VehicleItem[]  GetDataList()
		{
			return TableData.ProtoList;
		}
		///按Key获取
		public VehicleItem  GetDataByKey(uint id)
		{
			VehicleItem result=null;
			// For KeyList {"1001","1002"} and ValueList {0,1}, id 1002 gives position 1 and
			// returns ProtoList[1]; id 5 keeps -1 and returns null.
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
