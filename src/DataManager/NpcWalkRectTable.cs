/*
 * Keeps the NpcWalkRect table, which gives a walkable rectangle string and a path-change type per
 * NPC id, as a lazily created singleton. A load deserializes the root NpcWalkRectItem and maps
 * each numeric key in KeyList to the ProtoList position found at the same index of ValueList.
 * Lookups and the full list both read that loaded state.
 */
using System.IO;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// 表格——NpcWalkRect
	/// </summary>
	[ProtoContract]
	public class NpcWalkRectItem
	{
		[ProtoMember(127)]
		public NpcWalkRectItem[] ProtoList;
		[ProtoMember(126)]
		public String[] KeyList;
		/// <summary>
		/// Values are ProtoList positions that line up index by index with KeyList. A position
		/// beyond ProtoList is not checked at load time; it only fails later, when GetDataByKey
		/// indexes the array.
		/// </summary>
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		/// <summary>
		/// NpcWalkRect表id
		/// </summary>
		[ProtoMember(1)]
		public uint id;
		/// <summary>
		/// Npc名称
		/// </summary>
		[ProtoMember(2)]
		public string npcName;
		/// <summary>
		/// 不与之碰撞检测(offsetX,offsetZ,size,size)
		/// </summary>
		[ProtoMember(3)]
		public string walkableRect;
		/// <summary>
		/// 变换路线类型按NpcWalkRect.schema,改变ModelMove中Astar寻路
		/// </summary>
		[ProtoMember(4)]
		public uint changePathType;
		private NpcWalkRectItem(){}
	}

	/// <summary>
	/// 表格
	/// </summary>
	public class NpcWalkRectTable
	{
		/// <summary>
		/// 根数据
		/// </summary>
		private NpcWalkRectItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private static NpcWalkRectTable _instance = null;
		private NpcWalkRectTable()
		{
		}
		~NpcWalkRectTable()
		{
			TableIndex.Clear();
		}

		public static NpcWalkRectTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new NpcWalkRectTable();
			}
			return _instance;
		}

		/// <summary>
		/// 读取内存数据
		/// </summary>
		/// <param name='stramByte'>NpcWalkRect的字节流</param>
		public void LoadData(byte[] stramByte)
		{
			Stream fs = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<NpcWalkRectItem>(fs);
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
			// The file name is appended directly to dataPath, so the caller must supply the
			// trailing separator.
			Stream fs = new FileStream(dataPath + "NpcWalkRect.dat", FileMode.Open);
			TableData = Serializer.Deserialize<NpcWalkRectItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}

		public NpcWalkRectItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <summary>
		/// Before any load, this returns null because the index is empty, while GetDataList throws
		/// because TableData is still null.
		/// </summary>
		public NpcWalkRectItem GetDataByKey(uint id)
		{
			NpcWalkRectItem data = null;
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
