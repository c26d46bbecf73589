/*
 * Defines the protobuf row type for activity condition-action rules and a table that loads it from
 * bytes or from ActivityCondAction.dat into one lazily created shared instance. One deserialized
 * root item carries every row in ProtoList, and its KeyList and ValueList pair string ids with row
 * positions. Loading rebuilds TableIndex from these pairs, and GetDataByKey uses that index to
 * return rows.
 */
using System.IO;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace DataManager
{
	/// <summary>
	/// The same class is both the root of a table and each row: fields 124 to 127 are filled on the
	/// root, and fields 1 to 5 on rows.
	/// </summary>
	[ProtoContract]
	public class ActivityCondActionItem
	{
		[ProtoMember(127)]
		public ActivityCondActionItem[] ProtoList;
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
		public string ActionRelation;
		[ProtoMember(4)]
		public string desc;
		[ProtoMember(5)]
		public uint ClientCall;
		
		/// <summary>
		/// Outside code cannot construct instances, so they come from Serializer.Deserialize.
		/// </summary>
		private ActivityCondActionItem()
		{
		}
	}
	
	public class ActivityCondActionTable
	{
		
		private ActivityCondActionItem TableData;
		
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		
		private static ActivityCondActionTable _instance = null;
		
		
		private ActivityCondActionTable()
		{
		}
		
		~ActivityCondActionTable()
		{
			TableIndex.Clear();
		}
		
		public static ActivityCondActionTable GetInstance()
		{
			if (_instance == null)
				_instance = new ActivityCondActionTable();
			return _instance;
		}
		
		public void LoadData(byte[] stramByte)
		{
			Stream stream = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<ActivityCondActionItem>(stream);
			// Clearing before the loop makes a reload replace the old index instead of adding
			// duplicate keys, which Add would reject.
			TableIndex.Clear();
			stream.Close();
			stream.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		
		public void LoadData(string dataPath)
		{
			// dataPath is joined by plain concatenation, so it must end with a directory
			// separator.
			var file = new FileStream(dataPath + "ActivityCondAction.dat", FileMode.Open);
			TableData = Serializer.Deserialize<ActivityCondActionItem>(file);
			TableIndex.Clear();
			file.Close();
			file.Dispose();
			for (int i = 0; i < TableData.KeyList.Length; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		
		public ActivityCondActionItem[] GetDataList()
		{
			return TableData.ProtoList;
		}
		
		public ActivityCondActionItem GetDataByKey(uint id)
		{
			ActivityCondActionItem resultItem = null;
			// Starts at -1 so the lookup returns null when id is missing.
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
