/*
 * Loads the ProcessType configuration table from protobuf data and serves its rows by numeric id.
 * ProcessTypeItem describes one row and also the serialized root, whose ProtoList, KeyList and
 * ValueList arrays the single ProcessTypeTable instance keeps after LoadData. Lookups go through
 * the TableIndex dictionary built during loading, which maps each key to a position in ProtoList.
 */
namespace DataManager
{
    using ProtoBuf;
    using System.Collections.Generic;
    using System.IO;

    [ProtoContract]
    public class ProcessTypeItem
    {
        [ProtoMember(127)]
        public ProcessTypeItem[] ProtoList;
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
        public string linkType;
        [ProtoMember(4)]
        public string linkId;
        private ProcessTypeItem()
        {
        }
    }

    public class ProcessTypeTable
    {
        /// <summary>
        /// Creates the instance on the first call and returns the same object afterwards. The table
        /// stays empty until one of the LoadData overloads runs on it.
        /// </summary>
        public static ProcessTypeTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ProcessTypeTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            Stream source = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<ProcessTypeItem>(source);
			this.TableIndex.Clear();
            source.Close();
            source.Dispose();
            // If the loaded data has no KeyList, the Length read throws. A ValueList shorter than
            // KeyList throws IndexOutOfRangeException partway through the loop.
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            Stream content = new FileStream(dataPath + "ProcessType.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<ProcessTypeItem>(content);
			this.TableIndex.Clear();
            content.Close();
            content.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        /// <summary>
        /// Returns the loaded ProtoList array itself rather than a copy, so changes to its elements
        /// are seen by later GetDataByKey calls.
        /// </summary>
        public ProcessTypeItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public ProcessTypeItem GetDataByKey(uint id)
        {
            ProcessTypeItem info = null;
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
        private static ProcessTypeTable _instance = null;
        private ProcessTypeItem TableData;
        private ProcessTypeTable()
        {
        }
        ~ProcessTypeTable()
        {
            TableIndex.Clear();
        }
        //主键取值索引
        private Dictionary<uint, uint> TableIndex = new Dictionary<uint, uint>();

    }
}
