/*
 * Describes the SceneStatus rows for protobuf-net and keeps them in one shared SceneStatusTable.
 * Either LoadData overload reads a SceneStatusItem root, stores it in TableData, and maps each key
 * from its KeyList to the matching row position in ValueList. GetDataByKey then looks an id up in
 * that map and returns the row at that position in ProtoList, or null.
 */
namespace DataManager
{
    using ProtoBuf;
    using System.Collections.Generic;
    using System.IO;

    // SceneStatus 场景状态表
    [ProtoContract]
    public class SceneStatusItem
    {
        [ProtoMember(127)]
        public SceneStatusItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        /// <summary>
        /// Column fields start at protobuf number 1. The numbers, not the field names or their
        /// order, decide where each value is read from in the data.
        /// </summary>
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public string stateName;
        [ProtoMember(3)]
        public uint stateType;
        [ProtoMember(4)]
        public string stateEffect;
        [ProtoMember(5)]
        public float speedChange;
        [ProtoMember(6)]
        public float HpChange;
        [ProtoMember(7)]
        public uint lastTime;
        [ProtoMember(8)]
        public uint CountDown;
        [ProtoMember(9)]
        public uint intervalTime;
        [ProtoMember(10)]
        public uint overlyType;
        [ProtoMember(11)]
        public string showPic;
        [ProtoMember(12)]
        public uint tipsId;
        private SceneStatusItem()
        {
        }
    }

    public class SceneStatusTable
    {
        public static SceneStatusTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SceneStatusTable();
            }
            return _instance;
        }

        /// <summary>
        /// Deserialize reads the whole stream into a new root object, and TableData is replaced
        /// only when that succeeds.
        /// </summary>
        public void LoadData(byte[] stramByte)
        {
            Stream source = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SceneStatusItem>(source);
			this.TableIndex.Clear();
            source.Close();
            source.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        /// <summary>
        /// Opens SceneStatus.dat under dataPath with FileMode.Open. If the file is absent this
        /// throws FileNotFoundException before any state changes.
        /// </summary>
        public void LoadData(string dataPath)
        {
            Stream content = new FileStream(dataPath + "SceneStatus.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SceneStatusItem>(content);
			this.TableIndex.Clear();
            content.Close();
            content.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public SceneStatusItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        /// <summary>
        /// A hit costs two dictionary lookups. index is a long so that -1 can mark a miss while
        /// every stored uint position still fits.
        /// </summary>
        public SceneStatusItem GetDataByKey(uint id)
        {
            SceneStatusItem info = null;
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
        private static SceneStatusTable _instance = null;
        private SceneStatusItem TableData;
        private SceneStatusTable()
        {
        }
        /// <summary>
        /// Clears the index when the object is finalized and leaves TableData as it is.
        /// </summary>
        ~SceneStatusTable()
        {
            TableIndex.Clear();
        }
        //主键取值索引
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

    }
}
