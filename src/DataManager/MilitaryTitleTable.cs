/*
 * Defines the protobuf shape of the MilitaryTitle table and a shared singleton that loads it and
 * finds rows by id. The deserialized root message carries every row in ProtoList, together with
 * two parallel arrays, KeyList and ValueList. LoadData turns those two arrays into TableIndex, and
 * GetDataByKey then uses TableIndex to pick a row out of ProtoList. One LoadData overload has to
 * run before GetDataList is called.
 */
using System.IO;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// 表格——MilitaryTitle
	/// </summary>
	[ProtoContract]
	public class MilitaryTitleItem
	{
		/// <summary>
		/// The class also serves as the root message: LoadData reads ProtoList, KeyList and
		/// ValueList from the root object, and rows are taken from ProtoList.
		/// </summary>
		[ProtoMember(127)]
		public MilitaryTitleItem[] ProtoList;
		[ProtoMember(126)]
		public String[] KeyList;
		/// <summary>
		/// Each value is the ProtoList position for the KeyList entry at the same index. The array
		/// must be at least as long as KeyList, or the load loop runs past its end.
		/// </summary>
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		/// <summary>
		/// 军衔ID
		/// </summary>
		[ProtoMember(1)]
		public uint id;
		/// <summary>
		/// 军衔名称
		/// </summary>
		[ProtoMember(2)]
		public string militaryName;
		/// <summary>
		/// 模型资源路径
		/// </summary>
		[ProtoMember(3)]
		public string SenceResource;
		/// <summary>
		/// 图片资源路径
		/// </summary>
		[ProtoMember(4)]
		public string PanelResource;
		/// <summary>
		/// 晋升图片路径
		/// </summary>
		[ProtoMember(5)]
		public string PromotePanelResource;
		/// <summary>
		/// 达到星级所需
		/// </summary>
		[ProtoMember(6)]
		public uint starAttrNum;
		/// <summary>
		/// 开启pvplevel
		/// </summary>
		[ProtoMember(7)]
		public uint TopPVPLevel;
		/// <summary>
		/// 军衔奖励
		/// </summary>
		[ProtoMember(8)]
		public uint prizeId;
		/// <summary>
		/// The parameterless constructor is private; protobuf-net can still use it when it
		/// deserializes.
		/// </summary>
		private MilitaryTitleItem(){}
	}

	/// <summary>
	/// 表格
	/// </summary>
	public class MilitaryTitleTable
	{
		/// <summary>
		/// 根数据
		/// </summary>
		private MilitaryTitleItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private static MilitaryTitleTable _instance = null;
		private MilitaryTitleTable()
		{
		}
		~MilitaryTitleTable()
		{
			TableIndex.Clear();
		}

		public static MilitaryTitleTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new MilitaryTitleTable();
			}
			return _instance;
		}

		/// <summary>
		/// 读取内存数据
		/// </summary>
		/// <param name='stramByte'>MilitaryTitle的字节流</param>
		public void LoadData(byte[] stramByte)
		{
			Stream fs = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<MilitaryTitleItem>(fs);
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
			// dataPath is joined by plain string concatenation, so it needs its trailing
			// separator: "Data/" opens "Data/MilitaryTitle.dat". FileMode.Open throws if the file
			// does not exist.
			Stream fs = new FileStream(dataPath + "MilitaryTitle.dat", FileMode.Open);
			TableData = Serializer.Deserialize<MilitaryTitleItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}

		public MilitaryTitleItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		public MilitaryTitleItem GetDataByKey(uint id)
		{
			MilitaryTitleItem data = null;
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
