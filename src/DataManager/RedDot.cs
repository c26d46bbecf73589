/*
 * Loads the RedDot configuration rows from protobuf data into one shared RedDotTable and answers
 * lookups by id. RedDotItem is used both for each row and for the deserialized root, which carries
 * the row array and its key index arrays. LoadData must run before GetDataList or GetDataByKey,
 * which read the stored root and the TableIndex dictionary built from it.
 */
namespace DataManager
{
    using ProtoBuf;
    using System.Collections.Generic;
    using System.IO;

    // RedDot 红点表
    [ProtoContract]
    public class RedDotItem
    {
        [ProtoMember(127)]
        public RedDotItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public uint redDotType;
        [ProtoMember(3)]
        public uint valueId;
        [ProtoMember(4)]
        public string des;
        private RedDotItem()
        {
        }
    }

    public class RedDotTable
    {
        /// <summary>
        /// The first call builds the instance and later calls return that same one, so every caller
        /// shares its loaded data.
        /// </summary>
        public static RedDotTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new RedDotTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            Stream source = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<RedDotItem>(source);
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
            Stream content = new FileStream(dataPath + "RedDot.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<RedDotItem>(content);
			// Clearing here drops keys from any earlier load, so a reload with fewer rows leaves
			// no stale ids behind.
			this.TableIndex.Clear();
            content.Close();
            content.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public RedDotItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public RedDotItem GetDataByKey(uint id)
        {
            RedDotItem info = null;
            long index = -1L;
            // Example: ids 5 and 9 are stored at positions 0 and 1. GetDataByKey(9) returns
            // ProtoList[1], and GetDataByKey(7) returns null.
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
        private static RedDotTable _instance = null;
        private RedDotItem TableData;
        private RedDotTable()
        {
        }
        ~RedDotTable()
        {
            TableIndex.Clear();
        }
        //主键取值索引
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

    }
}
