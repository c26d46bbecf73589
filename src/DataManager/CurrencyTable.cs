/*
 * Loads the Currency table from protobuf-net data and looks rows up by numeric key. The data
 * deserializes into one CurrencyItem container: ProtoList is the row array, and KeyList and
 * ValueList pair key strings with row positions that LoadData copies into the TableIndex
 * dictionary. CurrencyTable is a singleton, and GetDataList needs a completed load because it
 * reads TableData.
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
	public class CurrencyItem
	{
		///编辑的结构

		// 用以存储该表中全部对象的所有数据，proto-buf序列化时用到
		[ProtoMember(127)]
		public CurrencyItem[] ProtoList;

		// 该表为一对一双键结构中从序数索引目标数据在表中的位置的数组，proto-buf序列化时用到
		[ProtoMember(126)]
		public string[] KeyList;

		// 该表为一对一双键结构中的目标数据表中的位置的数组，proto-buf序列化时用到
		[ProtoMember(125)]
		public uint[] ValueList;

		// 双键结构中从序数数据对应的字段名称，proto-buf序列化时用到
		[ProtoMember(124)]
		public string[] KeyColumNameList;

		/// <summary>
		/// Tags 124 to 127 are taken by the container arrays, so a new column must use a tag unused
		/// in this class, such as 5.
		/// </summary>
		[ProtoMember(1)]
		public uint id;
		// 				<!--名称-->
		[ProtoMember(2)]
		public string name;
		[ProtoMember(3)]
		public string CurrencyDescription;
		[ProtoMember(4)]
		public string CurrencyBigIcon;

		private CurrencyItem(){}
	}
	/// <summary>
	/// TABLE是数据表对象
	/// </summary>
	public class CurrencyTable
	{
		private CurrencyTable()
		{
		}

		~CurrencyTable()
		{
			this.TableIndex.Clear(); 
		}

		private static CurrencyTable _instance = null; //单件  

		public static CurrencyTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new CurrencyTable();
			}
			return _instance;
		}

		/// <for editor>
		/// 读数据表,执行次方法即对此表数据读出
		/// </for>
		/// <param name="dataPath">Data.
		/// dataPath 是数据路径</param>
		private CurrencyItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		public void LoadData(Byte[] stramByte)
		{
			// Runs the same steps as the path overload, on a caller-supplied buffer.
			Stream medStream = new MemoryStream(stramByte);
			this.TableData = Serializer.Deserialize<CurrencyItem>(medStream);
			this.TableIndex.Clear(); 
			medStream.Close();
			medStream.Dispose();
			for(int i=0; i < this.TableData.KeyList.Length; i++)
			{
				// Example: KeyList {"1","2"} with ValueList {1,0} maps 1 to row 1 and 2 to row 0.
				// A repeated key or a non-numeric string throws.
				this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
			}
		}

		public void LoadData(string dataPath)
		{
			// 通过创建文件流存储需要读取的.dat文件数据路径
			FileStream medStream = new FileStream(dataPath+"Currency.dat", FileMode.Open);
			// 通过“序列化”直接将文件流里面的数据存储到（或用到）对象里面
			this.TableData = Serializer.Deserialize<CurrencyItem>(medStream);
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
		public CurrencyItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <for editor>
		/// 获得数据存储字典,通过id来索引对应的数据内容
		/// </for>
		/// <returns>数据存储字典</returns>
		public CurrencyItem GetDataByKey(uint id)
		{
			CurrencyItem medData = null;
			long medDicLength = -1;
			uint medIndex;

			if( TableIndex.TryGetValue( id, out medIndex ) )
				medDicLength = TableIndex[id];

			// An id absent from TableIndex leaves -1, so the method returns null rather than
			// throwing.
			if(medDicLength != -1)
				medData = TableData.ProtoList[medDicLength];

			return medData;
		}
	}
}
