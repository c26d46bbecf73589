/*
 * Describes one MonthSignIn row as a protobuf contract and provides a lazily created singleton
 * that loads the whole table and answers lookups by ID. Loading deserializes a single root item
 * and builds TableIndex from its KeyList and ValueList. Lookups then go from key to ProtoList
 * position to row. GetDataList and GetDataByKey depend on a prior LoadData call.
 */
using System.IO;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// 表格——MonthSignIn
	/// </summary>
	[ProtoContract]
	public class MonthSignInItem
	{
		[ProtoMember(127)]
		public MonthSignInItem[] ProtoList;
		/// <summary>
		/// Row keys are stored as text. Each one must parse as a uint in LoadData, otherwise
		/// uint.Parse throws.
		/// </summary>
		[ProtoMember(126)]
		public String[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		/// <summary>
		/// ID
		/// </summary>
		[ProtoMember(1)]
		public uint ID;
		/// <summary>
		/// 开始时间
		/// </summary>
		[ProtoMember(2)]
		public uint StartDate;
		/// <summary>
		/// 结束时间
		/// </summary>
		[ProtoMember(3)]
		public uint EndDate;
		/// <summary>
		/// 类型
		/// </summary>
		[ProtoMember(4)]
		public uint TimeID;
		/// <summary>
		/// 福利
		/// </summary>
		[ProtoMember(5)]
		public uint WelfareID;
		/// <summary>
		/// 描述
		/// </summary>
		[ProtoMember(6)]
		public string Desc;
		private MonthSignInItem(){}
	}

	/// <summary>
	/// 表格
	/// </summary>
	public class MonthSignInTable
	{
		/// <summary>
		/// 根数据
		/// </summary>
		private MonthSignInItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private static MonthSignInTable _instance = null;
		private MonthSignInTable()
		{
		}
		~MonthSignInTable()
		{
			TableIndex.Clear();
		}

		public static MonthSignInTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new MonthSignInTable();
			}
			return _instance;
		}

		/// <summary>
		/// 读取内存数据
		/// </summary>
		/// <param name='stramByte'>MonthSignIn的字节流</param>
		public void LoadData(byte[] stramByte)
		{
			Stream fs = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<MonthSignInItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			// Example: KeyList ["3","9"] with ValueList [0,1] gives TableIndex {3→0, 9→1}. If the
			// same key appears twice, Dictionary.Add throws.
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
			Stream fs = new FileStream(dataPath + "MonthSignIn.dat", FileMode.Open);
			TableData = Serializer.Deserialize<MonthSignInItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}

		public MonthSignInItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <summary>
		/// Returns null when ID was never indexed. Otherwise the stored position selects the row;
		/// with the example above, ID 9 yields ProtoList[1].
		/// </summary>
		public MonthSignInItem GetDataByKey(uint ID)
		{
			MonthSignInItem data = null;
			long index = -1;
			uint _i;
			if(TableIndex.TryGetValue (ID, out _i))
			{
				index = TableIndex[ID];
			}
			if(index != -1)
			{
				data = TableData.ProtoList[index];
			}
			return data;
		}
	}
}
