/*
 * Keeps the SceneBossAward configuration rows in one shared table object loaded from protobuf
 * data. SceneBossAwardItem is the row layout and also the deserialized root: ProtoList holds the
 * rows, and KeyList and ValueList pair keys with row positions. LoadData rebuilds TableIndex from
 * those pairs, and GetDataByKey uses it to return a row or null.
 */
namespace DataManager
{
    using ProtoBuf;
    using System.Collections.Generic;
    using System.IO;

    // SceneBossAward 场景Boss奖励概率表
    [ProtoContract]
    public class SceneBossAwardItem
    {
        [ProtoMember(127)]
        public SceneBossAwardItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public string des;
        [ProtoMember(3)]
        public uint RandMode;
        [ProtoMember(4)]
        public uint RandSubMode;
        [ProtoMember(5)]
        public string ID;
        [ProtoMember(6)]
        public string count;
        [ProtoMember(7)]
        public string chance;
        [ProtoMember(8)]
        public string attr;
        [ProtoMember(9)]
        public string attrcount;
        [ProtoMember(10)]
        public string attrchance;
        [ProtoMember(11)]
        public uint isMail;
        private SceneBossAwardItem()
        {
        }
    }

    public class SceneBossAwardTable
    {
        /// <summary>
        /// Returns the one shared SceneBossAwardTable, creating it the first time. The constructor
        /// is private, so this is the only way to get one.
        /// </summary>
        public static SceneBossAwardTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SceneBossAwardTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            Stream source = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SceneBossAwardItem>(source);
			this.TableIndex.Clear();
            source.Close();
            source.Dispose();
            // A key such as "1001" parses to 1001. Text that is not a number, or a value below 0
            // or above 4294967295, makes uint.Parse throw and stops the rebuild partway.
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // The path is plain concatenation, so a dataPath of "Data" without a trailing
            // separator opens "DataSceneBossAward.dat".
            Stream content = new FileStream(dataPath + "SceneBossAward.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SceneBossAwardItem>(content);
			this.TableIndex.Clear();
            content.Close();
            content.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        /// <summary>
        /// Throws NullReferenceException if called before any LoadData, since TableData starts out
        /// null.
        /// </summary>
        public SceneBossAwardItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

		public SceneBossAwardItem GetDataByKey(uint id)
        {
            SceneBossAwardItem info = null;
            long index = -1L;
            if (this.TableIndex.TryGetValue(id, out uint index2))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                info = this.TableData.ProtoList[index];
            }
            return info;
        }

        // Fields
        private static SceneBossAwardTable _instance = null;
        private SceneBossAwardItem TableData;
        private SceneBossAwardTable()
        {
        }
        ~SceneBossAwardTable()
        {
            TableIndex.Clear();
        }
        //主键取值索引
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

    }
}
