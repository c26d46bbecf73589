/*
 * Reads the ClearAttr table, serialized with protobuf-net, either from ClearAttr.dat under a
 * directory or from an in-memory buffer, and indexes its rows by key. One deserialized
 * ClearAttrItem holds all rows in ProtoList, plus the KeyList and ValueList arrays that the load
 * turns into the TableIndex dictionary of key to row position. The singleton table must be loaded
 * before GetDataList is used.
 */
using System;
using System.IO;
using System.Collections.Generic;
using ProtoBuf;
/// <summary>
/// 数据配置表
/// </summary>
namespace DataManager
{
	/// <summary>
	/// TableItem数据结构对应表里的一行
	/// </summary>
	[ProtoContract]
	public class ClearAttrItem
	{
		///编辑的结构

		// 用以存储该表中全部对象的所有数据，proto-buf序列化时用到
		[ProtoMember(127)]
		public ClearAttrItem[] ProtoList;

		// 该表为一对一双键结构中从序数索引目标数据在表中的位置的数组，proto-buf序列化时用到
		[ProtoMember(126)]
		public string[] KeyList;

		// 该表为一对一双键结构中的目标数据表中的位置的数组，proto-buf序列化时用到
		[ProtoMember(125)]
		public uint[] ValueList;

		// 双键结构中从序数数据对应的字段名称，proto-buf序列化时用到
		[ProtoMember(124)]
		public string[] KeyColumNameList;

		[ProtoMember(1)]
		public uint ID;
		[ProtoMember(2)]
		public uint Low;
		[ProtoMember(3)]
		public uint High;
		[ProtoMember(4)]
		public string Period;
		[ProtoMember(5)]
		public uint ClearFlag;
		[ProtoMember(6)]
		public string Desc;

		/// <summary>
		/// Rows are not constructed with new by outside code; they come from deserialization.
		/// </summary>
		private ClearAttrItem(){}
	}
	/// <summary>
	/// TABLE是数据表对象
	/// </summary>
	public class ClearAttrTable
	{
		private ClearAttrTable()
		{
		}

		~ClearAttrTable()
		{
			this.TableIndex.Clear(); 
		}

		private static ClearAttrTable _instance = null; //单件  

		public static ClearAttrTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new ClearAttrTable();
			}
			return _instance;
		}

		/// <for editor>
		/// 读数据表,执行次方法即对此表数据读出
		/// </for>
		/// <param name="dataPath">Data.
		/// dataPath 是数据路径</param>
		private ClearAttrItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		public void LoadData(Byte[] stramByte)
		{
			Stream medStream = new MemoryStream(stramByte);
			this.TableData = Serializer.Deserialize<ClearAttrItem>(medStream);
			this.TableIndex.Clear(); 
			medStream.Close();
			medStream.Dispose();
			// KeyList and ValueList are read in step by index, so a ValueList shorter than KeyList
			// ends the load with IndexOutOfRangeException.
			for(int i=0; i < this.TableData.KeyList.Length; i++)
			{
				this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
			}
		}

		/// <summary>
		/// dataPath is prefixed directly, so "Tables/" opens "Tables/ClearAttr.dat".
		/// </summary>
		public void LoadData(string dataPath)
		{
			// 通过创建文件流存储需要读取的.dat文件数据路径
			FileStream medStream = new FileStream(dataPath+"ClearAttr.dat", FileMode.Open);
			// 通过“序列化”直接将文件流里面的数据存储到（或用到）对象里面
			this.TableData = Serializer.Deserialize<ClearAttrItem>(medStream);
			// 该id索引表IndexTable用来索引对应id条目是该表行的第几个条目（因为ProtoData过大不能全部使用则需要预加载或动态加载）
			this.TableIndex.Clear(); 
			medStream.Close();
			medStream.Dispose();
			for(int i=0; i < this.TableData.KeyList.Length; i++)
			{
				this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
			}
		}

		/// <for editor>
		/// 获得全部数据列表
		/// </for>
		/// <returns>数据列表</returns>
		public ClearAttrItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <for editor>
		/// 获得数据存储字典,通过id来索引对应的数据内容
		/// </for>
		/// <returns>数据存储字典</returns>
		public ClearAttrItem GetDataByKey(uint ID)
		{
			ClearAttrItem medData = null;
			long medDicLength = -1;
			uint medIndex;

			// Only a key present in TableIndex replaces the -1 default. With index {12→2},
			// GetDataByKey(12) returns ProtoList[2] and GetDataByKey(13) returns null. A stored
			// position past the end of ProtoList throws rather than returning null.
			if( TableIndex.TryGetValue( ID, out medIndex ) )
				medDicLength = TableIndex[ID];

			if(medDicLength != -1)
				medData = TableData.ProtoList[medDicLength];

			return medData;
		}
	}
}
