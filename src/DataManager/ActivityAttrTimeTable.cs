/*
 * Deserializes an activity attribute-time table from bytes or a .dat file into one lazily created
 * shared instance, then finds rows by numeric id. A load must run before GetDataList or
 * GetDataByKey, because TableData stays null until then. Each load rebuilds TableIndex from the
 * root item's paired KeyList and ValueList.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace DataManager
{
	public class ActivityAttrTimeTable
	{
		
		private ActivityAttrTimeItem TableData;
		
		/// <summary>
		/// Maps each parsed key to its row's position in TableData.ProtoList.
		/// </summary>
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		
		private static ActivityAttrTimeTable _instance = null;
		
		
		private ActivityAttrTimeTable()
		{
		}
		
		~ActivityAttrTimeTable()
		{
			TableIndex.Clear();
		}
		
		public static ActivityAttrTimeTable GetInstance()
		{
			if (_instance == null)
				_instance = new ActivityAttrTimeTable();
			return _instance;
		}
		
		public void LoadData(byte[] stramByte)
		{
			Stream stream = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<ActivityAttrTimeItem>(stream);
			TableIndex.Clear();
			stream.Close();
			stream.Dispose();
			// Pairs KeyList[i] with ValueList[i]. uint.Parse throws on a non-numeric key, and Add
			// throws on a duplicate key.
			for (int i = 0; i < TableData.KeyList.Length; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		
		public void LoadData(string dataPath)
		{
			var file = new FileStream(dataPath + "ActivityAttrTime.dat", FileMode.Open);
			TableData = Serializer.Deserialize<ActivityAttrTimeItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		
		public ActivityAttrTimeItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		/// <summary>
		/// Returns null for an unknown id. For example, KeyList ["1001"] with ValueList [0] makes
		/// id 1001 return ProtoList[0].
		/// </summary>
		public ActivityAttrTimeItem GetDataByKey(uint id)
		{
			ActivityAttrTimeItem resultItem = null;
			long listIndex = -1;
			uint arrIndex;
			if (TableIndex.TryGetValue(id, out arrIndex))
			{
				listIndex = TableIndex[id];
			}
			if (listIndex != -1)
			{
				resultItem = TableData.ProtoList[listIndex];
			}
			return resultItem;
		}
		
	}
}
