/*
 * Defines the Prize row type and a single-instance table that loads every row from protobuf data
 * and looks rows up by numeric key. PrizeItem also serves as the container: the loaded object
 * carries the rows in ProtoList and a key-to-row-position map in KeyList and ValueList. LoadData
 * fills TableData and TableIndex, which GetDataList and GetDataByKey then read.
 */
namespace DataManager
{
    using ProtoBuf;
    using System.Collections.Generic;
    using System.IO;

    [ProtoContract]
    public class PrizeItem
    {
        /// <summary>
        /// The container arrays use field numbers 124 to 127, apart from the row columns numbered
        /// from 1, so one type serves as both the root and each row.
        /// </summary>
        [ProtoMember(127)]
        public PrizeItem[] ProtoList;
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
        public string ID;
        [ProtoMember(5)]
        public string count;
        [ProtoMember(6)]
        public string chance;
        [ProtoMember(7)]
        public string attr;
        [ProtoMember(8)]
        public string attrcount;
        [ProtoMember(9)]
        public string attrchance;
        private PrizeItem()
        {
        }
    }

    public class PrizeTable
    {
        public static PrizeTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new PrizeTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            Stream source = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<PrizeItem>(source);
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
            // dataPath is joined to the file name with no separator, so it must already end with
            // one: "Config/" gives "Config/Prize.dat". FileMode.Open throws if the file does not
            // exist.
            Stream content = new FileStream(dataPath + "Prize.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<PrizeItem>(content);
			this.TableIndex.Clear();
            content.Close();
            content.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public PrizeItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        /// <summary>
        /// Example: with KeyList ["10","20"] and ValueList [0,1], id 20 maps to position 1 and
        /// returns ProtoList[1]. An id absent from the index keeps index at -1 and returns null.
        /// </summary>
        public PrizeItem GetDataByKey(uint id)
        {
            PrizeItem info = null;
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
        private static PrizeTable _instance = null;
        private PrizeItem TableData;
        private PrizeTable()
        {
        }
        ~PrizeTable()
        {
            TableIndex.Clear();
        }
        //主键取值索引
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

    }
}
