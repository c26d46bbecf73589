/*
 * Loads the Convert table from protobuf-net data and returns rows either by numeric key or all
 * together. A single ConvertItem is deserialized as a container, with ProtoList carrying the rows
 * and KeyList with ValueList pairing each key string with a row index. ConvertTable is a
 * singleton: LoadData fills TableData and rebuilds TableIndex, and GetDataByKey resolves a key
 * through TableIndex into ProtoList.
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
	public class ConvertItem
	{
		///编辑的结构
       
        // 用以存储该表中全部对象的所有数据，proto-buf序列化时用到
        [ProtoMember(127)]
        public ConvertItem[] ProtoList;

        // 该表为一对一双键结构中从序数索引目标数据在表中的位置的数组，proto-buf序列化时用到
        [ProtoMember(126)]
        public string[] KeyList;
        
        // 该表为一对一双键结构中的目标数据表中的位置的数组，proto-buf序列化时用到
        [ProtoMember(125)]
        public uint[] ValueList;

        // 双键结构中从序数数据对应的字段名称，proto-buf序列化时用到
        [ProtoMember(124)]
        public string[] KeyColumNameList;

		// 				<!--转换ID-->
		[ProtoMember(1)]
		public uint id;
		// 				<!--转换类型-->
		[ProtoMember(2)]
		public uint convertType;
		// 				<!--转换时间-->
		[ProtoMember(3)]
		public uint convertTimeID;
		// 				<!--转化条件-->
		[ProtoMember(4)]
		public uint convertCondID;
		// 				<!--转换名称-->
		[ProtoMember(5)]
		public string convertName;
		// 				<!--转换金钱类型-->
		[ProtoMember(6)]
		public string convertMoneyType;
		// 				<!--转换邮件ID-->
		[ProtoMember(7)]
		public uint convertMailID;
		// 				<!--转换完成-->
		[ProtoMember(8)]
		public uint convertComplete;
		// 				<!--描述-->
		[ProtoMember(9)]
		public string des;
        private ConvertItem(){}
	}
	/// <summary>
	/// TABLE是数据表对象
	/// </summary>
    public class ConvertTable
    {
		private ConvertTable()
		{
		}

        ~ConvertTable()
        {
            this.TableIndex.Clear(); 
        }

			private static ConvertTable _instance = null; //单件  

        /// <summary>
        /// Lazily creates the table on the first call and returns that same instance afterwards, so
        /// all callers read one loaded copy.
        /// </summary>
        public static ConvertTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new ConvertTable();
			}
			return _instance;
		}

        			/// <for editor>
		/// 读数据表,执行次方法即对此表数据读出
		/// </for>
		/// <param name="dataPath">Data.
        /// dataPath 是数据路径</param>
		private ConvertItem TableData;
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		public void LoadData(Byte[] stramByte)
		{
			Stream medStream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ConvertItem>(medStream);
            // Cleared before the rebuild so reloading does not trip Add on keys left from the last
            // load.
            this.TableIndex.Clear(); 
            medStream.Close();
            medStream.Dispose();
            for(int i=0; i < this.TableData.KeyList.Length; i++)
            {
                // ValueList[i] belongs to KeyList[i], so a ValueList shorter than KeyList throws
                // IndexOutOfRangeException. Keys must parse as uint and be distinct.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
		}

        /// <summary>
        /// dataPath must end with a separator since none is added: "Data/" opens
        /// "Data/Convert.dat".
        /// </summary>
        public void LoadData(string dataPath)
		{
            // 通过创建文件流存储需要读取的.dat文件数据路径
			FileStream medStream = new FileStream(dataPath+"Convert.dat", FileMode.Open);
            // 通过“序列化”直接将文件流里面的数据存储到（或用到）对象里面
			this.TableData = Serializer.Deserialize<ConvertItem>(medStream);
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
		public ConvertItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <for editor>
		/// 获得数据存储字典,通过id来索引对应的数据内容
		/// </for>
		/// <returns>数据存储字典</returns>
        public ConvertItem GetDataByKey(uint id)
		{
            ConvertItem medData = null;
            long medDicLength = -1;
            uint medIndex;

            // With TableIndex {40→5}, GetDataByKey(40) returns ProtoList[5]; any other id keeps -1
            // and gives null.
            if( TableIndex.TryGetValue( id, out medIndex ) )
                medDicLength = TableIndex[id];

			if(medDicLength != -1)
				medData = TableData.ProtoList[medDicLength];

			return medData;
		}
	}
}
