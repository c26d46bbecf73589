/*
 * Loads the ClickNpc table, serialized with protobuf-net, and answers lookups by numeric key. The
 * table arrives as one ClickNpcItem container whose ProtoList holds the rows and whose parallel
 * KeyList and ValueList arrays map key strings to row positions. The singleton ClickNpcTable
 * rebuilds its TableIndex dictionary from those arrays on each LoadData call. GetDataByKey reads
 * the dictionary and then ProtoList, and GetDataList hands out ProtoList directly.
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
	public class ClickNpcItem
	{
		///编辑的结构
     
        // 用以存储该表中全部对象的所有数据，proto-buf序列化时用到
        [ProtoMember(127)]
        public ClickNpcItem[] ProtoList;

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
		public uint PlanetId;
		[ProtoMember(3)]
		public string PlanetName;
		[ProtoMember(4)]
		public uint NpcId;
		[ProtoMember(5)]
		public string NpcName;
		[ProtoMember(6)]
		public uint ItemId;
		[ProtoMember(7)]
		public uint ObjectId;
		[ProtoMember(8)]
		public string TaskId;
		[ProtoMember(9)]
		public uint Talkid;
		[ProtoMember(10)]
		public string FunctionType;
		[ProtoMember(11)]
		public string FunctionArgs;
		[ProtoMember(12)]
		public string Condition;
		[ProtoMember(13)]
		public uint NoticeType;
		[ProtoMember(14)]
		public string NoticeDetail;
        /// <summary>
        /// Outside code cannot construct rows with new; they come from deserialization.
        /// </summary>
        private ClickNpcItem(){}
	}
	/// <summary>
	/// TABLE是数据表对象
	/// </summary>
    public class ClickNpcTable
    {
		private ClickNpcTable()
		{
		}

        ~ClickNpcTable()
        {
            this.TableIndex.Clear(); 
        }

			/// <summary>
			/// Holds the one shared table and stays null until GetInstance first runs.
			/// </summary>
			private static ClickNpcTable _instance = null; //单件  

        public static ClickNpcTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new ClickNpcTable();
			}
			return _instance;
		}

        			/// <for editor>
		/// 读数据表,执行次方法即对此表数据读出
		/// </for>
		/// <param name="dataPath">Data.
        /// dataPath 是数据路径</param>
		private ClickNpcItem TableData;
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

		public void LoadData(Byte[] stramByte)
		{
			Stream medStream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ClickNpcItem>(medStream);
            // Emptied first so a reload replaces earlier keys instead of making Add throw on them.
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
			FileStream medStream = new FileStream(dataPath+"ClickNpc.dat", FileMode.Open);
            // 通过“序列化”直接将文件流里面的数据存储到（或用到）对象里面
			this.TableData = Serializer.Deserialize<ClickNpcItem>(medStream);
            // 该id索引表IndexTable用来索引对应id条目是该表行的第几个条目（因为ProtoData过大不能全部使用则需要预加载或动态加载）
            this.TableIndex.Clear(); 
            medStream.Close();
            medStream.Dispose();
            for(int i=0; i < this.TableData.KeyList.Length; i++)
            {
                // A key string that is not a valid uint, or one that repeats, throws here. Entries
                // added before the failure stay in the index.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
		}

		/// <for editor>
		/// 获得全部数据列表
		/// </for>
		/// <returns>数据列表</returns>
		public ClickNpcItem[] GetDataList()
		{
			// Returns the stored array, not a copy, so an element changed by one caller is seen by
			// all later readers.
			return TableData.ProtoList;
		}

		/// <for editor>
		/// 获得数据存储字典,通过id来索引对应的数据内容
		/// </for>
		/// <returns>数据存储字典</returns>
        public ClickNpcItem GetDataByKey(uint id)
		{
            ClickNpcItem medData = null;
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
