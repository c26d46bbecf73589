/*
 * Serves MapPath rows as one shared, lazily created instance. Either LoadData overload
 * deserializes a root MapPathItem and then builds TableIndex from its parallel KeyList and
 * ValueList. GetDataByKey uses that index to turn a numeric key into a position in ProtoList. A
 * load must happen before GetDataList, which reads TableData directly.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// 表格——MapPath
	/// </summary>
	public class MapPathTable
	{
		/// <summary>
		/// 根数据
		/// </summary>
		private MapPathItem TableData;
		/// <summary>
		/// Maps each key parsed from KeyList to the ProtoList position of its row. It is cleared
		/// and refilled on every load.
		/// </summary>
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private static MapPathTable _instance = null;
		private MapPathTable()
		{
		}
		~MapPathTable()
		{
			TableIndex.Clear();
		}

		public static MapPathTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new MapPathTable();
			}
			return _instance;
		}

		/// <summary>
		/// 读取内存数据
		/// </summary>
		/// <param name='stramByte'>MapPath的字节流</param>
		public void LoadData(byte[] stramByte)
		{
			Stream fs = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<MapPathItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		/// <summary>
		/// 读取表格数据
		/// </summary>
		/// <param name="dataPath">数据地址</param>
		public void LoadData(string dataPath)
		{
			Stream fs = new FileStream(dataPath + "MapPath.dat", FileMode.Open);
			TableData = Serializer.Deserialize<MapPathItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}

		public MapPathItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		public MapPathItem GetDataByKey(uint pathTypeId)
		{
			MapPathItem data = null;
			// -1 means "not found". A stored uint position can never equal it, so any key that is
			// found always reaches ProtoList.
			long index = -1;
			uint _i;
			if(TableIndex.TryGetValue (pathTypeId, out _i))
			{
				index = TableIndex[pathTypeId];
			}
			if(index != -1)
			{
				data = TableData.ProtoList[index];
			}
			return data;
		}
	}
}
