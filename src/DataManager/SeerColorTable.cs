/*
 * Holds the seer color table read from protobuf data, either a byte buffer or SeerColor.dat, and
 * looks rows up by numeric id. The root SeerColorItem wraps the rows in ProtoList, while KeyList
 * and ValueList pair key strings with row positions; LoadData copies those pairs into TableIndex,
 * which GetDataByKey consults before indexing ProtoList.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// The same type serves as a row (id, name, resource, exchangeID) and as the root wrapper
    /// holding the lists tagged 124 to 127; the private constructor means no other code here can
    /// create one.
    /// </summary>
    [ProtoContract]
    public class SeerColorItem
    {
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(4)]
        public uint exchangeID;
        [ProtoMember(3)]
        public string resource;
        [ProtoMember(0x7f)]
        public SeerColorItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(2)]
        public string name;

        private SeerColorItem()
        {
        }
    }

    public class SeerColorTable
    {
        private static SeerColorTable _instance = null;
        private SeerColorItem TableData;
        /// <summary>
        /// Maps a parsed key to the row's position in TableData.ProtoList; it is rebuilt on every
        /// LoadData.
        /// </summary>
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private SeerColorTable()
        {
        }

        ~SeerColorTable()
        {
            this.TableIndex.Clear();
        }

        public SeerColorItem GetDataByKey(uint id)
        {
            SeerColorItem item = null;
            long index = -1L;
            if (this.TableIndex.ContainsKey(id))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                // A value in ValueList at or past ProtoList's length throws here rather than
                // returning null.
                item = this.TableData.ProtoList[(int) ((IntPtr) index)];
            }
            return item;
        }

        public SeerColorItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        /// <summary>
        /// Creates the instance on first call; every later call returns the same object, so data
        /// loaded through one caller is seen by all.
        /// </summary>
        public static SeerColorTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SeerColorTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SeerColorItem>(stream);
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            // KeyList and ValueList must line up by index, with ValueList at least as long, or the
            // loop throws.
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // dataPath is prefixed as-is, so "data/" gives "data/SeerColor.dat" but "data" gives
            // "dataSeerColor.dat".
            FileStream stream = new FileStream(dataPath + "SeerColor.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SeerColorItem>(stream);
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
