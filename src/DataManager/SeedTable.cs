/*
 * Loads a protobuf-encoded seed table, from a byte buffer or a Seed.dat file, and serves its rows
 * by numeric id. The single deserialized SeedItem is a container: ProtoList holds the rows, and
 * KeyList and ValueList are parallel arrays pairing each key with its row's position in ProtoList.
 * LoadData builds a dictionary from those pairs, so it must run on the shared GetInstance object
 * before the lookups.
 */
namespace DataManager
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// The wire format follows the tag numbers, not the declaration order, so changing a tag makes
    /// existing data fail to land in that field; tags 124 to 127 hold the container lists.
    /// </summary>
    [ProtoContract]
    public class SeedItem
    {
        [ProtoMember(14)]
        public uint price;
        [ProtoMember(13)]
        public uint maxsteal;
        [ProtoMember(12)]
        public uint growuptime;
        [ProtoMember(11)]
        public uint outputcnt;
        [ProtoMember(10)]
        public uint output;
        [ProtoMember(9)]
        public uint unlock;
        [ProtoMember(8)]
        public string des;
        [ProtoMember(7)]
        public string resource4;
        [ProtoMember(6)]
        public string resource3;
        [ProtoMember(5)]
        public string resource2;
        [ProtoMember(3)]
        public string resource;
        [ProtoMember(0x7f)]
        public SeedItem[] ProtoList;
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
        [ProtoMember(4)]
        public string resource1;

        private SeedItem()
        {
        }
    }

    public class SeedTable
    {
        private static SeedTable _instance = null;
        private SeedItem TableData;
        private System.Collections.Generic.Dictionary<uint, uint> TableIndex = new System.Collections.Generic.Dictionary<uint, uint>();

        private SeedTable()
        {
        }

        ~SeedTable()
        {
            this.TableIndex.Clear();
        }

        public SeedItem GetDataByKey(uint id)
        {
            SeedItem item = null;
            // A long of -1 never equals a uint position, so an unknown id, or any id before
            // LoadData, returns null. Example: keys {"7","9"} with values {0,1} make id 9 return
            // ProtoList[1].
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

        public SeedItem[] GetDataList()
        {
            // Returns the stored array itself, so changes to it show in later lookups; this needs
            // LoadData to have run.
            return this.TableData.ProtoList;
        }

        public static SeedTable GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SeedTable();
            }
            return _instance;
        }

        public void LoadData(byte[] stramByte)
        {
            MemoryStream stream = new MemoryStream(stramByte);
            this.TableData = Serializer.Deserialize<SeedItem>(stream);
            // The index is cleared only after deserializing succeeds, so a failed read leaves both
            // the old data and its old index in place.
            this.TableIndex.Clear();
            stream.Close();
            stream.Dispose();
            for (int i = 0; i < this.TableData.KeyList.Length; i++)
            {
                // A non-numeric key or a duplicate id throws here, leaving the index holding only
                // the keys before it while TableData already holds the new table.
                this.TableIndex.Add(uint.Parse(this.TableData.KeyList[i]), this.TableData.ValueList[i]);
            }
        }

        public void LoadData(string dataPath)
        {
            // The path is joined with no separator, so dataPath must end with one; a missing file
            // throws.
            FileStream stream = new FileStream(dataPath + "Seed.dat", FileMode.Open);
            this.TableData = Serializer.Deserialize<SeedItem>(stream);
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
