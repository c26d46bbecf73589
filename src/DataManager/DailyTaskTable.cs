/*
 * Loads the DailyTask table, stored as protobuf-net data, and serves its rows by numeric key or as
 * the full array. One DailyTaskItem is deserialized as a container whose ProtoList holds the rows
 * and whose KeyList and ValueList are parallel arrays of key strings and row positions. The
 * DailyTaskTable singleton keeps the deserialized container in TableData and a key-to-position
 * dictionary in TableIndex, and both are refreshed on every load.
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
	public class DailyTaskItem
	{
		///编辑的结构

		// 用以存储该表中全部对象的所有数据，proto-buf序列化时用到
		[ProtoMember(127)]
		public DailyTaskItem[] ProtoList;

		// 该表为一对一双键结构中从序数索引目标数据在表中的位置的数组，proto-buf序列化时用到
		[ProtoMember(126)]
		public string[] KeyList;

		// 该表为一对一双键结构中的目标数据表中的位置的数组，proto-buf序列化时用到
		[ProtoMember(125)]
		public uint[] ValueList;

		// 双键结构中从序数数据对应的字段名称，proto-buf序列化时用到
		[ProtoMember(124)]
		public string[] KeyColumNameList;

		// 				<!--项目ID-->
		[ProtoMember(1)]
		public uint id;
		[ProtoMember(2)]
		public string TaskName;
		[ProtoMember(3)]
		public string TaskDescription;
		[ProtoMember(4)]
		public string TaskType;
		[ProtoMember(5)]
		public uint TaskSchedule;
		[ProtoMember(6)]
		public uint DailyTaskAward;

		/// <summary>
		/// Rows are not created with new from other code; they come from deserialization.
		/// </summary>
		private DailyTaskItem(){}
	}
	/// <summary>
	/// TABLE是数据表对象
	/// </summary>
	public class DailyTaskTable
	{
		private DailyTaskTable()
		{
		}

		~DailyTaskTable()
		{
			this.TableIndex.Clear(); 
		}

		private static DailyTaskTable _instance = null; //单件  

		public static DailyTaskTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new DailyTaskTable();
			}
			return _instance;
		}

		/// <for editor>
		/// 读数据表,执行次方法即对此表数据读出
		/// </for>
		/// <param name="dataPath">Data.
		/// dataPath 是数据路径</param>
		private DailyTaskItem TableData;
		private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

		public void LoadData(Byte[] stramByte)
		{
			Stream medStream = new MemoryStream(stramByte);
			this.TableData = Serializer.Deserialize<DailyTaskItem>(medStream);
			// Reset first so a repeated load rebuilds the index rather than throwing on keys from
			// the previous one.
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
			FileStream medStream = new FileStream(dataPath+"DailyTask.dat", FileMode.Open);
			// 通过“序列化”直接将文件流里面的数据存储到（或用到）对象里面
			this.TableData = Serializer.Deserialize<DailyTaskItem>(medStream);
			// 该id索引表IndexTable用来索引对应id条目是该表行的第几个条目（因为ProtoData过大不能全部使用则需要预加载或动态加载）
			this.TableIndex.Clear(); 
			medStream.Close();
			medStream.Dispose();
			for(int i=0; i < this.TableData.KeyList.Length; i++)
			{
				// If a key fails to parse or repeats, the exception leaves TableData already
				// replaced and the index only partly rebuilt.
				this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
			}
		}

		/// <for editor>
		/// 获得全部数据列表
		/// </for>
		/// <returns>数据列表</returns>
		public DailyTaskItem[] GetDataList()
		{
			// Throws NullReferenceException when no load has run, since TableData is still null.
			return TableData.ProtoList;
		}

		/// <for editor>
		/// 获得数据存储字典,通过id来索引对应的数据内容
		/// </for>
		/// <returns>数据存储字典</returns>
		public DailyTaskItem GetDataByKey(uint id)
		{
			DailyTaskItem medData = null;
			long medDicLength = -1;
			uint medIndex;

			if( TableIndex.TryGetValue( id, out medIndex ) )
				medDicLength = TableIndex[id];

			if(medDicLength != -1)
				medData = TableData.ProtoList[medDicLength];

			return medData;
		}
	}
}
