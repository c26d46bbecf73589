/*
 * Defines the SceneBoss row format and a single shared table that loads those rows from protobuf
 * bytes or a SceneBoss.dat file. The deserialized SceneBossItem serves as the root: its ProtoList
 * is the row array, and its KeyList and ValueList pairs become TableIndex, which maps each numeric
 * key to a row position. GetDataList hands out the whole row array, while GetDataByKey resolves
 * one id through the index.
 */
namespace DataManager
{
    using ProtoBuf;
    using System.Collections.Generic;
    using System.IO;

    // SceneBoss 场景boss配置表
    [ProtoContract]
    public class SceneBossItem
    {
        /// <summary>
        /// The table reads this only from the deserialized root. GetDataList returns it, and
        /// GetDataByKey indexes into it by the positions held in ValueList.
        /// </summary>
        [ProtoMember(127)]
        public SceneBossItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        /// <summary>
        /// Holds row positions into ProtoList, matched to KeyList by array position. ValueList must
        /// be at least as long as KeyList for loading to finish.
        /// </summary>
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public string name;
        [ProtoMember(3)]
        public string bossid;
        [ProtoMember(4)]
        public uint prize;
        [ProtoMember(5)]
        public uint dropChance;
        [ProtoMember(6)]
        public string prizeDailyLimit;
        [ProtoMember(7)]
        public uint canCatch;
        [ProtoMember(8)]
        public uint type;
        [ProtoMember(9)]
        public uint isMoveCarema;
        [ProtoMember(10)]
        public string createAction;
        [ProtoMember(11)]
        public string createBubble;
        [ProtoMember(12)]
        public string taskId;
        [ProtoMember(13)]
        public string reduceInfo;
        [ProtoMember(14)]
        public uint reduceTimeId;
        [ProtoMember(15)]
        public uint notEnoughInfoId;
        [ProtoMember(16)]
        public uint actTimeID;
        [ProtoMember(17)]
        public uint actCondID;
        [ProtoMember(18)]
        public uint actDealID;
        [ProtoMember(19)]
        public uint enterBtlDealID;
        [ProtoMember(20)]
        public uint enterBtlMsgID;
        [ProtoMember(21)]
        public string btlCondition;
        [ProtoMember(22)]
        public string reduceTriggerType;
        [ProtoMember(23)]
        public string PveBossAttr;
        private SceneBossItem()
        {
        }
    }

    public class SceneBossTable
    {
        public static SceneBossTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SceneBossTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            // Taking a byte array lets the caller supply table contents from any source. The
            // stream is closed once Deserialize returns.
            Stream source = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SceneBossItem>(source);
			this.TableIndex.Clear();
            source.Close();
            source.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            Stream content = new FileStream(dataPath + "SceneBoss.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SceneBossItem>(content);
			this.TableIndex.Clear();
            content.Close();
            content.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public SceneBossItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        /// <summary>
        /// Returns null for an unknown id instead of throwing, so callers must check the result.
        /// The -1 sentinel cannot collide with a stored position because positions are unsigned.
        /// </summary>
        public SceneBossItem GetDataByKey(uint id)
        {
            SceneBossItem info = null;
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
        private static SceneBossTable _instance = null;
        private SceneBossItem TableData;
        private SceneBossTable()
        {
        }
        /// <summary>
        /// Runs only once the object is unreachable, which cannot happen while _instance refers to
        /// it.
        /// </summary>
        ~SceneBossTable()
        {
            TableIndex.Clear();
        }
        //主键取值索引
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

    }
}
