/*
 * Loads the NpcUI table, which holds a name, an NPC type and two image resource paths per row,
 * into a shared singleton. Rows can then be fetched by numeric id. Either LoadData overload
 * deserializes the root message and then fills TableIndex from KeyList and ValueList. GetDataByKey
 * relies on that index, and GetDataList returns the raw row array.
 */
using System.IO;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// 表格——NpcUI
	/// </summary>
	[ProtoContract]
	public class NpcUIItem
	{
		[ProtoMember(127)]
		public NpcUIItem[] ProtoList;
		[ProtoMember(126)]
		public String[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		/// <summary>
		/// NpcUIid
		/// </summary>
		[ProtoMember(1)]
		public uint id;
		/// <summary>
		/// 名称
		/// </summary>
		[ProtoMember(2)]
		public string Name;
		/// <summary>
		/// NPC类型
		/// </summary>
		[ProtoMember(3)]
		public uint NpcType;
		/// <summary>
		/// 需要展示图片资源
		/// </summary>
		[ProtoMember(4)]
		public string Resource;
		/// <summary>
		/// 需要展示图片详细资源
		/// </summary>
		[ProtoMember(5)]
		public string DetailResource;
		private NpcUIItem(){}
	}

	/// <summary>
	/// 表格
	/// </summary>
	public class NpcUITable
	{
		/// <summary>
		/// 根数据
		/// </summary>
		private NpcUIItem TableData;
		/// <summary>
		/// LoadData fills this from KeyList and ValueList. It is empty until then, so lookups made
		/// before a load return null.
		/// </summary>
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private static NpcUITable _instance = null;
		private NpcUITable()
		{
		}
		~NpcUITable()
		{
			TableIndex.Clear();
		}

		public static NpcUITable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new NpcUITable();
			}
			return _instance;
		}

		/// <summary>
		/// 读取内存数据
		/// </summary>
		/// <param name='stramByte'>NpcUI的字节流</param>
		public void LoadData(byte[] stramByte)
		{
			// The whole byte array is read as one protobuf message. Closing the stream afterwards
			// does not affect the data already deserialized.
			Stream fs = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<NpcUIItem>(fs);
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
			Stream fs = new FileStream(dataPath + "NpcUI.dat", FileMode.Open);
			TableData = Serializer.Deserialize<NpcUIItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}

		public NpcUIItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <summary>
		/// TryGetValue decides whether the id is present. If it is, the position read from
		/// TableIndex indexes ProtoList. An absent id returns null instead of throwing.
		/// </summary>
		public NpcUIItem GetDataByKey(uint id)
		{
			NpcUIItem data = null;
			long index = -1;
			uint _i;
			if(TableIndex.TryGetValue (id, out _i))
			{
				index = TableIndex[id];
			}
			if(index != -1)
			{
				data = TableData.ProtoList[index];
			}
			return data;
		}
	}
}
