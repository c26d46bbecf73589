/*
 * Loads the chapter option table from ChapterOption.dat or a byte buffer and serves its rows by
 * numeric key. Deserialization yields one ChapterOptionItem acting as a container: ProtoList
 * carries the rows, and KeyList with ValueList pairs each key string with a row index.
 * ChapterOptionTable is a singleton whose TableIndex dictionary is rebuilt from those two arrays
 * on every load, so lookups reflect the latest load only.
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
	public class ChapterOptionItem
	{
		///编辑的结构

		// 用以存储该表中全部对象的所有数据，proto-buf序列化时用到
		[ProtoMember(127)]
		public ChapterOptionItem[] ProtoList;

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
		/// Row columns occupy tags 1 to 25 and the container arrays tags 124 to 127. Each tag in
		/// this class must stay unique, so a new column needs an unused number.
		/// </summary>
		[ProtoMember(1)]
		public uint ID;
		[ProtoMember(2)]
		public uint StoryID;
		[ProtoMember(3)]
		public string StoryName;
		[ProtoMember(4)]
		public uint ChapterID;
		[ProtoMember(5)]
		public string ChapterName;
		[ProtoMember(6)]
		public string ChapterPicture;
		[ProtoMember(7)]
		public uint PartID;
		[ProtoMember(8)]
		public string DialogID;
		[ProtoMember(9)]
		public uint OptionType;
		[ProtoMember(10)]
		public string OptionContent;
		[ProtoMember(11)]
		public string SubmitID;
		[ProtoMember(12)]
		public uint AttrID;
		[ProtoMember(13)]
		public string AttrContent;
		[ProtoMember(14)]
		public uint SceneBossID;
		[ProtoMember(15)]
		public uint PartProgress;
		[ProtoMember(16)]
		public uint isPartProgress;
		[ProtoMember(17)]
		public uint PartPrizeID;
		[ProtoMember(18)]
		public uint isEnding;
		[ProtoMember(19)]
		public uint PlanetID;
		[ProtoMember(20)]
		public uint GroupID;
		[ProtoMember(21)]
		public uint ObjectID;
		[ProtoMember(22)]
		public uint FinishDialogID;
		[ProtoMember(23)]
		public string ScorePrizeID;
		[ProtoMember(24)]
		public uint CDAttr;
		[ProtoMember(25)]
		public uint CDTime;

		private ChapterOptionItem(){}
	}
	/// <summary>
	/// TABLE是数据表对象
	/// </summary>
	public class ChapterOptionTable
	{
		private ChapterOptionTable()
		{
		}

		~ChapterOptionTable()
		{
			this.TableIndex.Clear(); 
		}

		private static ChapterOptionTable _instance = null; //单件  

		/// <summary>
		/// The first call creates the instance and each later call returns it, so every caller
		/// shares the loaded data.
		/// </summary>
		public static ChapterOptionTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new ChapterOptionTable();
			}
			return _instance;
		}

		/// <for editor>
		/// 读数据表,执行次方法即对此表数据读出
		/// </for>
		/// <param name="dataPath">Data.
		/// dataPath 是数据路径</param>
		private ChapterOptionItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		public void LoadData(Byte[] stramByte)
		{
			Stream medStream = new MemoryStream(stramByte);
			// The stream is closed only after Deserialize has consumed it; closing first would
			// leave nothing to read.
			this.TableData = Serializer.Deserialize<ChapterOptionItem>(medStream);
			this.TableIndex.Clear(); 
			medStream.Close();
			medStream.Dispose();
			for(int i=0; i < this.TableData.KeyList.Length; i++)
			{
				this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
			}
		}

		public void LoadData(string dataPath)
		{
			// 通过创建文件流存储需要读取的.dat文件数据路径
			FileStream medStream = new FileStream(dataPath+"ChapterOption.dat", FileMode.Open);
			// 通过“序列化”直接将文件流里面的数据存储到（或用到）对象里面
			this.TableData = Serializer.Deserialize<ChapterOptionItem>(medStream);
			// 该id索引表IndexTable用来索引对应id条目是该表行的第几个条目（因为ProtoData过大不能全部使用则需要预加载或动态加载）
			this.TableIndex.Clear(); 
			medStream.Close();
			medStream.Dispose();
			for(int i=0; i < this.TableData.KeyList.Length; i++)
			{
				// Example: KeyList {"7","9"} with ValueList {3,0} lets GetDataByKey(9) return
				// ProtoList[0] and GetDataByKey(7) return ProtoList[3].
				this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
			}
		}

		/// <for editor>
		/// 获得全部数据列表
		/// </for>
		/// <returns>数据列表</returns>
		public ChapterOptionItem[] GetDataList()
		{
			// Returns the array held by TableData itself, so it throws NullReferenceException if
			// no load has run.
			return TableData.ProtoList;
		}

		/// <for editor>
		/// 获得数据存储字典,通过id来索引对应的数据内容
		/// </for>
		/// <returns>数据存储字典</returns>
		public ChapterOptionItem GetDataByKey(uint ID)
		{
			ChapterOptionItem medData = null;
			long medDicLength = -1;
			uint medIndex;

			if( TableIndex.TryGetValue( ID, out medIndex ) )
				medDicLength = TableIndex[ID];

			if(medDicLength != -1)
				medData = TableData.ProtoList[medDicLength];

			return medData;
		}
	}
}
