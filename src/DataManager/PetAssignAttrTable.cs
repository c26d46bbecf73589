/*
 * Describes PetAssignAttr rows, each holding an id plus sex, nature and six talent strings, and
 * loads them into a lazily created singleton. The load deserializes the root message, clears
 * TableIndex and refills it by parsing each KeyList entry as a uint and pairing it with the
 * ValueList entry at the same index. GetDataByKey follows that pairing into ProtoList.
 */
using System.IO;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace DataManager
{
	/// <summary>
	/// 表格——PetAssignAttr
	/// </summary>
	[ProtoContract]
	public class PetAssignAttrItem
	{
		[ProtoMember(127)]
		public PetAssignAttrItem[] ProtoList;
		[ProtoMember(126)]
		public String[] KeyList;
		[ProtoMember(125)]
		public uint[] ValueList;
		[ProtoMember(124)]
		public string[] KeyColumNameList;
		/// <summary>
		/// 指派宠物类型
		/// </summary>
		[ProtoMember(1)]
		public uint id;
		/// <summary>
		/// 性别
		/// </summary>
		[ProtoMember(2)]
		public string petSex;
		/// <summary>
		/// 性格
		/// </summary>
		[ProtoMember(3)]
		public string petNature;
		/// <summary>
		/// 天赋1
		/// </summary>
		[ProtoMember(4)]
		public string petTalnet1;
		/// <summary>
		/// 天赋2
		/// </summary>
		[ProtoMember(5)]
		public string petTalnet2;
		/// <summary>
		/// 天赋3
		/// </summary>
		[ProtoMember(6)]
		public string petTalnet3;
		/// <summary>
		/// 天赋4
		/// </summary>
		[ProtoMember(7)]
		public string petTalnet4;
		/// <summary>
		/// 天赋5
		/// </summary>
		[ProtoMember(8)]
		public string petTalnet5;
		/// <summary>
		/// 天赋6
		/// </summary>
		[ProtoMember(9)]
		public string petTalnet6;
		/// <summary>
		/// The parameterless constructor is private; protobuf-net can still call it during
		/// deserialization.
		/// </summary>
		private PetAssignAttrItem(){}
	}

	/// <summary>
	/// 表格
	/// </summary>
	public class PetAssignAttrTable
	{
		/// <summary>
		/// 根数据
		/// </summary>
		private PetAssignAttrItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		private static PetAssignAttrTable _instance = null;
		private PetAssignAttrTable()
		{
		}
		~PetAssignAttrTable()
		{
			TableIndex.Clear();
		}

		public static PetAssignAttrTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new PetAssignAttrTable();
			}
			return _instance;
		}

		/// <summary>
		/// 读取内存数据
		/// </summary>
		/// <param name='stramByte'>PetAssignAttr的字节流</param>
		public void LoadData(byte[] stramByte)
		{
			Stream fs = new MemoryStream(stramByte);
			TableData = Serializer.Deserialize<PetAssignAttrItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				// uint.Parse accepts leading zeros, so "0012" becomes 12 and collides with "12" in
				// Add. Values such as "-1" or "abc" make uint.Parse throw.
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}
		/// <summary>
		/// 读取表格数据
		/// </summary>
		/// <param name="dataPath">数据地址</param>
		public void LoadData(string dataPath)
		{
			// For example, a dataPath of "Tables/" opens "Tables/PetAssignAttr.dat". Without the
			// trailing separator, the file name runs into the last folder name.
			Stream fs = new FileStream(dataPath + "PetAssignAttr.dat", FileMode.Open);
			TableData = Serializer.Deserialize<PetAssignAttrItem>(fs);
			TableIndex.Clear();
			fs.Close();
			fs.Dispose();
			for(int i = 0 ; i <  TableData.KeyList.Length ; i++)
			{
				TableIndex.Add(uint.Parse(TableData.KeyList[i]), TableData.ValueList[i]);
			}
		}

		public PetAssignAttrItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <summary>
		/// Found keys return the row at their stored position, and missing keys return null. The
		/// row object is shared with GetDataList's array, not copied.
		/// </summary>
		public PetAssignAttrItem GetDataByKey(uint id)
		{
			PetAssignAttrItem data = null;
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
