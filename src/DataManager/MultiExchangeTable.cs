/*
 * Holds the MultiExchange table as protobuf rows whose getIn and putOut fields are item strings,
 * and exposes it through a lazily created singleton. LoadData reads the root message from bytes or
 * from MultiExchange.dat, then indexes each parsed numeric key to its ProtoList position.
 * GetDataByKey and GetDataList read the state that the most recent load left behind.
 */
using System.IO;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// 表格
	/// </summary>
	
	[ProtoContract]
	public class MultiExchangeItem
	{
		[ProtoMember(127)]
		public MultiExchangeItem[] ProtoList;
		[ProtoMember(126)]
		public String[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		/// <summary>
		/// 训练师物品编号
		/// </summary>
		[ProtoMember(1)]
		public uint id;
		/// <summary>
		/// 生成物品/消耗物品
		/// </summary>
		[ProtoMember(2)]
		public uint opType;
		/// <summary>
		/// 进(物品ID,数量;物品ID,数量)
		/// </summary>
		[ProtoMember(3)]
		public string getIn;
		/// <summary>
		/// 出(物品ID,数量;物品ID,数量)
		/// </summary>
		[ProtoMember(4)]
		public string putOut;
		/// <summary>
		/// 兑换物品描述(显示在页面下方的操作名称)
		/// </summary>
		[ProtoMember(5)]
		public string opItemName;
		/// <summary>
		/// 操作进出的描述
		/// </summary>
		[ProtoMember(6)]
		public string caseName;
		private MultiExchangeItem(){}
	}

	/// <summary>
	/// 表格
	/// </summary>
	public class MultiExchangeTable
	{
		/// <summary>
		/// 根数据
		/// </summary>
		private MultiExchangeItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private static MultiExchangeTable _instance = null;
		private MultiExchangeTable()
		{
		}
		~MultiExchangeTable()
		{
			TableIndex.Clear();
		}

		public static MultiExchangeTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new MultiExchangeTable();
			}
			return _instance;
		}

		/// <summary>
		/// 读取内存数据
		/// </summary>
		/// <param name='stramByte'>MultiExchange的字节流</param>
		public void LoadData(byte[] stramByte)
		{
			Stream fs = new MemoryStream(stramByte);
			// TableData is replaced before the index is cleared. If Deserialize throws, the
			// previous table and index stay as they were. If a later key fails to parse, the new
			// TableData is left with a partly built index.
			TableData = Serializer.Deserialize<MultiExchangeItem>(fs);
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
			Stream fs = new FileStream(dataPath + "MultiExchange.dat", FileMode.Open);
			TableData = Serializer.Deserialize<MultiExchangeItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}

		/// <summary>
		/// Returns the deserialized array itself, not a copy, so changes made by a caller show up
		/// in GetDataByKey results. If no load has happened, TableData is null and this call throws
		/// NullReferenceException.
		/// </summary>
		public MultiExchangeItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		public MultiExchangeItem GetDataByKey(uint id)
		{
			MultiExchangeItem data = null;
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
