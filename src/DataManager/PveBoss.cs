/*
 * Declares the PveBoss row layout for protobuf-net and a single-instance table that loads it and
 * finds rows by id. A loaded PveBossItem is the whole table: ProtoList holds the rows, and KeyList
 * with ValueList record, position by position, which row each key points to. LoadData turns those
 * two arrays into TableIndex, and GetDataByKey goes from key to position to row.
 */
namespace DataManager
{
    using ProtoBuf;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Each public field is written under the number in its ProtoMember attribute. Changing a
    /// number stops data written with the old number from being read into that field.
    /// </summary>
    [ProtoContract]
    public class PveBossItem
    {
        [ProtoMember(127)]
        public PveBossItem[] ProtoList;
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
        public uint petid;
        [ProtoMember(4)]
        public string resName;
        [ProtoMember(5)]
        public uint level;
        [ProtoMember(6)]
        public uint hp;
        [ProtoMember(7)]
        public string attr;
        [ProtoMember(8)]
        public uint petNature;
        [ProtoMember(9)]
        public string skillID;
        [ProtoMember(10)]
        public string effect;
        [ProtoMember(11)]
        public uint RealLevel;
        [ProtoMember(12)]
        public uint petSkin;
        private PveBossItem()
        {
        }
    }

    public class PveBossTable
    {
        public static PveBossTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new PveBossTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            Stream source = new MemoryStream(stramByte);
            // The MemoryStream only wraps the given bytes. It is closed after deserialization and
            // before the index loop, which reads only the already built TableData.
            this.TableData = Serializer.Deserialize<PveBossItem>(source);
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
            Stream content = new FileStream(dataPath + "PveBoss.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<PveBossItem>(content);
			this.TableIndex.Clear();
            content.Close();
            content.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public PveBossItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public PveBossItem GetDataByKey(uint id)
        {
            PveBossItem info = null;
            long index = -1L;
            // The value found by TryGetValue is ignored and read again through the indexer. A
            // stored uint widens to a long of 0 or more, so -1 can only mean the key was not
            // found.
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
        private static PveBossTable _instance = null;
        private PveBossItem TableData;
        private PveBossTable()
        {
        }
        ~PveBossTable()
        {
            TableIndex.Clear();
        }
        //主键取值索引
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

    }
}
