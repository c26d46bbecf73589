/*
 * Loads the SceneTime table, whose rows carry a name, a dayTime string and twelve dayStatus
 * columns, into a single shared SceneTimeTable. A deserialized SceneTimeItem acts as the root:
 * ProtoList holds all rows, and KeyList with ValueList give each numeric key its row position.
 * LoadData stores that root and rebuilds TableIndex, after which GetDataList and GetDataByKey
 * serve reads from it.
 */
namespace DataManager
{
    using ProtoBuf;
    using System.Collections.Generic;
    using System.IO;

    // SceneTime 场景刷新时间表
    [ProtoContract]
    public class SceneTimeItem
    {
        [ProtoMember(127)]
        public SceneTimeItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public string name;
        [ProtoMember(3)]
        public string dayTime;
        /// <summary>
        /// dayStatus1 through dayStatus12 are separate uint columns at protobuf fields 4 to 15, one
        /// column per field number.
        /// </summary>
        [ProtoMember(4)]
        public uint dayStatus1;
        [ProtoMember(5)]
        public uint dayStatus2;
        [ProtoMember(6)]
        public uint dayStatus3;
        [ProtoMember(7)]
        public uint dayStatus4;
        [ProtoMember(8)]
        public uint dayStatus5;
        [ProtoMember(9)]
        public uint dayStatus6;
        [ProtoMember(10)]
        public uint dayStatus7;
        [ProtoMember(11)]
        public uint dayStatus8;
        [ProtoMember(12)]
        public uint dayStatus9;
        [ProtoMember(13)]
        public uint dayStatus10;
        [ProtoMember(14)]
        public uint dayStatus11;
        [ProtoMember(15)]
        public uint dayStatus12;
        private SceneTimeItem()
        {
        }
    }

    public class SceneTimeTable
    {
        public static SceneTimeTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SceneTimeTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            // Used when the table bytes are already in memory. The result matches LoadData(string)
            // on the same SceneTime.dat contents.
            Stream source = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SceneTimeItem>(source);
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
            Stream content = new FileStream(dataPath + "SceneTime.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SceneTimeItem>(content);
			this.TableIndex.Clear();
            content.Close();
            content.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                // KeyList and ValueList are walked together by position i. With KeyList ["3","8"]
                // and ValueList [0,1], the index becomes {3:0, 8:1}.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        /// <summary>
        /// Returns all rows in the order they were deserialized, as the same array TableData holds,
        /// so callers can scan every entry without going through TableIndex.
        /// </summary>
        public SceneTimeItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public SceneTimeItem GetDataByKey(uint id)
        {
            SceneTimeItem info = null;
            long index = -1L;
            if (this.TableIndex.TryGetValue(id, out uint index2))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                // A position from ValueList that is not below ProtoList.Length throws
                // IndexOutOfRangeException here instead of returning null.
                info = this.TableData.ProtoList[index];
            }
            return info;
        }

        // Fields
        private static SceneTimeTable _instance = null;
        private SceneTimeItem TableData;
        private SceneTimeTable()
        {
        }
        ~SceneTimeTable()
        {
            TableIndex.Clear();
        }
        //主键取值索引
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

    }
}
