/*
 * Reads the sound table from protobuf bytes or Sound.dat and resolves rows by id. Each load
 * decodes a SoundItem wrapper, keeps it in TableData, and rebuilds TableIndex from its KeyList and
 * ValueList, which pair key text with positions in ProtoList; GetDataByKey goes through that index
 * and GetDataList returns ProtoList.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// The private constructor means instances here come only from Serializer.Deserialize; rows
    /// have tags 1 to 4.
    /// </summary>
    [ProtoContract]
    public class SoundItem
    {
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(4)]
        public uint isLoop;
        [ProtoMember(3)]
        public string soundResource;
        [ProtoMember(0x7f)]
        public SoundItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(2)]
        public string name;

        private SoundItem()
        {
        }
    }

    public class SoundTable
    {
        private static SoundTable _instance = null;
        private SoundItem TableData;
        /// <summary>
        /// Key to row position, replaced on each load; it is empty until the first one.
        /// </summary>
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private SoundTable()
        {
        }

        ~SoundTable()
        {
            this.TableIndex.Clear();
        }

        public SoundItem GetDataByKey(uint id)
        {
            SoundItem item = null;
            long index = -1L;
            if (this.TableIndex.ContainsKey(id))
            {
                index = this.TableIndex[id];
            }
            if (index != -1L)
            {
                // Example: ValueList entry 3 for key "20" makes GetDataByKey(20) return
                // ProtoList[3].
                item = this.TableData.ProtoList[(int) ((IntPtr) index)];
            }
            return item;
        }

        public SoundItem[] GetDataList()
        {
            // Throws if called before LoadData, since TableData is still null.
            return this.TableData.ProtoList;
        }

        public static SoundTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SoundTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SoundItem>(stream);
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            // An index built from KeyList.Length requires ValueList to be at least that long.
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // A missing file throws here, before TableData or the index change.
            FileStream stream = new FileStream(dataPath + "Sound.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SoundItem>(stream);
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
