/*
 * Loads the sound-play table from protobuf data and looks rows up by id. The SoundPlayItem
 * produced by deserializing is a wrapper whose ProtoList contains the rows and whose KeyList and
 * ValueList say which row position belongs to each key; LoadData builds TableIndex from them, and
 * GetDataByKey and GetDataList then read from the singleton returned by GetInstance.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// All of tags 1 to 11 are row columns, declared out of order here; the wire data is matched by
    /// tag, so reordering declarations is harmless but renumbering is not.
    /// </summary>
    [ProtoContract]
    public class SoundPlayItem
    {
        [ProtoMember(5)]
        public string resource;
        [ProtoMember(4)]
        public uint is3DAudio;
        [ProtoMember(3)]
        public string AudioResource;
        [ProtoMember(0x7f)]
        public SoundPlayItem[] ProtoList;
        [ProtoMember(0x7e)]
        public string[] KeyList;
        [ProtoMember(0x7d)]
        public uint[] ValueList;
        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;
        [ProtoMember(11)]
        public string volume;
        [ProtoMember(8)]
        public string effectId;
        [ProtoMember(1)]
        public uint id;
        [ProtoMember(2)]
        public string name;
        [ProtoMember(6)]
        public string animaName;
        [ProtoMember(10)]
        public uint isLoop;
        [ProtoMember(9)]
        public uint effectTime;
        [ProtoMember(7)]
        public string animaFrame;

        private SoundPlayItem()
        {
        }
    }

    public class SoundPlayTable
    {
        private static SoundPlayTable _instance = null;
        private SoundPlayItem TableData;
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private SoundPlayTable()
        {
        }

        ~SoundPlayTable()
        {
            this.TableIndex.Clear();
        }

        public SoundPlayItem GetDataByKey(uint id)
        {
            SoundPlayItem item = null;
            long index = -1L;
            // ContainsKey then the indexer look the id up twice; when absent, index stays -1 and
            // null is returned.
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

        public SoundPlayItem[] GetDataList()
        {
            return this.TableData.ProtoList;
        }

        public static SoundPlayTable GetInstance()
        {
            if (_instance == null)
            {
                // The constructor is private, so this is the only way to get a SoundPlayTable.
                _instance = new SoundPlayTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SoundPlayItem>(stream);
            // Clears any keys from an earlier load so only the new table's ids remain.
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                // Duplicate keys in KeyList make Add throw, ending the load with a partial index.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // dataPath must already end with a separator, as nothing is inserted before
            // "SoundPlay.dat".
            FileStream stream = new FileStream(dataPath + "SoundPlay.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SoundPlayItem>(stream);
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
