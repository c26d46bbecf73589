/*
 * Reads the seer head table from protobuf data and offers id lookups and the full row list.
 * Deserialization yields a single SeerheadItem whose ProtoList carries the rows and whose KeyList
 * and ValueList give, for each string key, the row's index; LoadData parses the keys into uints
 * and fills TableIndex, so the singleton from GetInstance returns nothing useful until one
 * LoadData overload has run.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    [ProtoContract]
    public class SeerheadItem
    {
        /// <summary>
        /// Tags 124 to 127 are the wrapper lists used by SeerheadTable; the rows inside ProtoList
        /// carry the fields tagged 1 to 7.
        /// </summary>
        [ProtoMember(0x7f)]
        public SeerheadItem[] ProtoList;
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
        public string resName;
        [ProtoMember(4)]
        public uint isShow;
        [ProtoMember(5)]
        public uint Source;
        [ProtoMember(6)]
        public string SourceDetails;
        [ProtoMember(7)]
        public uint shopID;

        private SeerheadItem()
        {
        }
    }

    public class SeerheadTable
    {
        private static SeerheadTable _instance = null;
        private SeerheadItem TableData;
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private SeerheadTable()
        {
        }

        /// <summary>
        /// The finalizer only empties the index; the instance stays reachable through the static
        /// field, so this does not run while the singleton is in use.
        /// </summary>
        ~SeerheadTable()
        {
            this.TableIndex.Clear();
        }

        public SeerheadItem GetDataByKey(uint id)
        {
            SeerheadItem item = null;
            // An id missing from TableIndex leaves index at -1, and null is returned without
            // touching TableData.
            long index = -1L;
            if (this.TableIndex.ContainsKey(id))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                item = this.TableData.ProtoList[(int) ((IntPtr) index)];
            }
            return item;
        }

        public SeerheadItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public static SeerheadTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SeerheadTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SeerheadItem>(stream);
            // Clearing after the assignment means a throwing Deserialize leaves the previous table
            // and index paired.
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                // uint.Parse turns the key "15" into 15; keys such as "-1" or "abc" throw, and a
                // repeated id makes Add throw.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // FileMode.Open requires Seerhead.dat to exist under dataPath.
            FileStream stream = new FileStream(dataPath + "Seerhead.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SeerheadItem>(stream);
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }
    }
}
