/*
 * Loads the Boss configuration table from protobuf-net data and looks rows up by numeric key. The
 * whole table deserializes into one BossItem used as a container: ProtoList holds every row, while
 * KeyList and ValueList are parallel arrays pairing a key string with that row's position in
 * ProtoList. BossTable is a lazily created singleton, and one of its LoadData overloads has to run
 * first: GetDataList dereferences TableData, and GetDataByKey finds nothing while the index is
 * empty.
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
	public class BossItem
	{
		///编辑的结构
        
        // 用以存储该表中全部对象的所有数据，proto-buf序列化时用到
        [ProtoMember(127)]
        public BossItem[] ProtoList;

        // Boss表为一对一双键结构中从序数索引目标数据在表中的位置的数组，proto-buf序列化时用到
        [ProtoMember(126)]
        public string[] KeyList;
        
        // Boss表为一对一双键结构中的目标数据表中的位置的数组，proto-buf序列化时用到
        [ProtoMember(125)]
        public uint[] ValueList;

        // Boss双键结构中从序数数据对应的字段名称，proto-buf序列化时用到
        [ProtoMember(124)]
        public string[] KeyColumNameList;

		[ProtoMember(1)]
		public uint id;
		// 				<!--名称-->
		[ProtoMember(2)]
		public string name;
		// 				<!--资源路径-->
		[ProtoMember(3)]
		public string resName;
		// 				<!--等级-->
		[ProtoMember(4)]
		public uint level;
		// 				<!--生命值-->
		[ProtoMember(5)]
		public uint hp;
		// 				<!--属性-->
		[ProtoMember(6)]
		public string attr;
		// 				<!--系数-->
		[ProtoMember(7)]
		public uint ratio;
		// 				<!--技能ID-->
		[ProtoMember(8)]
		public string skillID;
		[ProtoMember(9)]
		public uint speed;
		[ProtoMember(10)]
		public string effect;
        private BossItem(){}
	}
	/// <summary>
	/// TABLE是数据表对象
	/// </summary>
	public class BossTable
    {
		private BossTable()
		{
		}

        ~BossTable()
        {
            this.TableIndex.Clear(); 
        }

			private static BossTable _instance = null; //单件  

        public static BossTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new BossTable();
			}
			return _instance;
		}

        			/// <for editor>
		/// 读数据表,执行次方法即对此表数据读出
		/// </for>
		/// <param name="dataPath">Data.
        /// dataPath 是数据路径</param>
		private BossItem TableData;
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		public void LoadData(Byte[] stramByte)
		{
			Stream medStream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<BossItem>(medStream);
            // Clearing before the rebuild lets a second load replace the previous keys; without it
            // Dictionary.Add would throw on every key already present.
            this.TableIndex.Clear(); 
            medStream.Close();
            medStream.Dispose();
            for(int i=0; i < this.TableData.KeyList.Length; i++)
            {
                // Each key string must parse as a uint or uint.Parse throws, a repeated key makes
                // Add throw, and ValueList needs at least as many entries as KeyList. Example:
                // KeyList {"1001","1002"} with ValueList {0,1} maps 1001 to 0 and 1002 to 1.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
		}

        /// <summary>
        /// No separator is inserted, so dataPath must end with one: "Data/" opens "Data/Boss.dat".
        /// FileMode.Open throws when the file does not exist.
        /// </summary>
        public void LoadData(string dataPath)
		{
            // 通过创建文件流存储需要读取的.dat文件数据路径
			FileStream medStream = new FileStream(dataPath+"Boss.dat", FileMode.Open);
            // 通过“序列化”直接将文件流里面的数据存储到（或用到）对象里面
			this.TableData = Serializer.Deserialize<BossItem>(medStream);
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
		public BossItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <for editor>
		/// 获得数据存储字典,通过id来索引对应的数据内容
		/// </for>
		/// <returns>数据存储字典</returns>
        public BossItem GetDataByKey(uint id)
		{
            BossItem medData = null;
            // -1 marks a missing key, and a long can hold it as well as any uint row position.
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
