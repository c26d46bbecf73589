/*
 * Loads the Conditions table from protobuf-net data and finds its rows by numeric key.
 * Deserializing gives one ConditionsItem used as a container: ProtoList has the rows, and KeyList
 * with ValueList forms parallel arrays of keys and row positions. ConditionsTable, a lazily built
 * singleton, turns those arrays into the TableIndex dictionary during LoadData, which must precede
 * any GetDataList call.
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
	public class ConditionsItem
	{
		///编辑的结构
       
        // 用以存储该表中全部对象的所有数据，proto-buf序列化时用到
        [ProtoMember(127)]
        public ConditionsItem[] ProtoList;

        // 该表为一对一双键结构中从序数索引目标数据在表中的位置的数组，proto-buf序列化时用到
        [ProtoMember(126)]
        public string[] KeyList;
        
        // 该表为一对一双键结构中的目标数据表中的位置的数组，proto-buf序列化时用到
        [ProtoMember(125)]
        public uint[] ValueList;

        // 双键结构中从序数数据对应的字段名称，proto-buf序列化时用到
        [ProtoMember(124)]
        public string[] KeyColumNameList;

		// 				<!--ID-->
		[ProtoMember(1)]
		public uint id;
		// 				<!--关系-->
		[ProtoMember(2)]
		public uint LevelOper;
		// 				<!--下限-->
		[ProtoMember(3)]
		public uint MinLevel;
		// 				<!--上限-->
		[ProtoMember(4)]
		public uint MaxLevel;
		// 				<!--时间-->
		[ProtoMember(5)]
		public string Timer;
		// 				<!--关系-->
		[ProtoMember(6)]
		public uint MilitarryOper;
		// 				<!--下限-->
		[ProtoMember(7)]
		public uint MinMilitarry;
		// 				<!--上限-->
		[ProtoMember(8)]
		public uint MaxMilitarry;
        private ConditionsItem(){}
	}
	/// <summary>
	/// TABLE是数据表对象
	/// </summary>
    public class ConditionsTable
    {
		private ConditionsTable()
		{
		}

        ~ConditionsTable()
        {
            this.TableIndex.Clear(); 
        }

			private static ConditionsTable _instance = null; //单件  

        public static ConditionsTable GetInstance()
		{
			if(_instance == null)
			{
				_instance = new ConditionsTable();
			}
			return _instance;
		}

        			/// <for editor>
		/// 读数据表,执行次方法即对此表数据读出
		/// </for>
		/// <param name="dataPath">Data.
        /// dataPath 是数据路径</param>
		private ConditionsItem TableData;
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();
		public void LoadData(Byte[] stramByte)
		{
			// Wraps the caller's buffer so the same deserialize-and-index steps as the file
			// overload can run on bytes already in memory.
			Stream medStream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ConditionsItem>(medStream);
            this.TableIndex.Clear(); 
            medStream.Close();
            medStream.Dispose();
            for(int i=0; i < this.TableData.KeyList.Length; i++)
            {
                // Example: KeyList {"301","302","303"} with ValueList {0,1,2} maps 302 to 1, so
                // GetDataByKey(302) returns the second row. A non-numeric key or a repeated one
                // throws.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
		}

        /// <summary>
        /// The file name is appended with no separator: "Res/" gives "Res/Conditions.dat". A
        /// missing file throws from FileMode.Open.
        /// </summary>
        public void LoadData(string dataPath)
		{
            // 通过创建文件流存储需要读取的.dat文件数据路径
			FileStream medStream = new FileStream(dataPath+"Conditions.dat", FileMode.Open);
            // 通过“序列化”直接将文件流里面的数据存储到（或用到）对象里面
			this.TableData = Serializer.Deserialize<ConditionsItem>(medStream);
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
		public ConditionsItem[] GetDataList()
		{
			return TableData.ProtoList;
		}

		/// <for editor>
		/// 获得数据存储字典,通过id来索引对应的数据内容
		/// </for>
		/// <returns>数据存储字典</returns>
        public ConditionsItem GetDataByKey(uint id)
		{
            ConditionsItem medData = null;
            // Starts at -1, a value no uint position can take, so it tells whether the key was
            // found.
            long medDicLength = -1;
            uint medIndex;

            if( TableIndex.TryGetValue( id, out medIndex ) )
                medDicLength = TableIndex[id];

			// For an unknown id the -1 survives and null is returned.
			if(medDicLength != -1)
				medData = TableData.ProtoList[medDicLength];

			return medData;
		}
	}
}
